/*
 * Wraps one native geodatabase object, held as an IntPtr handle, and forwards every property and
 * method to an exported native function. Each forwarded call follows the same sequence: begin a
 * trace entry, call native code with an error out-pointer, end the trace, wrap any returned
 * handle, keep the wrapper alive, then hand the error to Interop.CheckError. A static reference
 * table maps native instance ids to live wrappers, so a handle coming back from native code
 * resolves to the wrapper that already exists. Native callbacks find the wrapper through a weak
 * GCHandle and find subscribers through weak references, so neither side keeps the other alive.
 * Async operations root the wrapper with a strong GCHandle until their task completes.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// CoreGeodatabase wrapper class.
    internal sealed partial class CoreGeodatabase :
        CoreWrapperBase,
        ICoreInstanceId,
        ICoreLoadable
    {
        #region Internal implementation

        #region Reference Lookup Table

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so
        /// _referenceTable exists before any constructor or FromInstanceId can reach it.
        /// </summary>
        static CoreGeodatabase()
        {
            _referenceTable = new();
            // Called here so the environment hook runs before the first native call made through
            // this wrapper type.
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Keyed by InstanceId: entries are added by RegisterInstance and the (handle, instanceId)
        /// constructor, read by FromReferenceTable and FromInstanceId, and removed in
        /// PrivateDestroyHandle.
        /// </summary>
        private static ReferenceLookupTable<CoreGeodatabase> _referenceTable;
        /// <summary>
        /// Weak, so the wrapper never keeps its higher-level owner alive. It is read and written
        /// under lock (this), and PrivateDestroyHandle sets it to null.
        /// </summary>
        private WeakReference? _instanceOwner;
        /// <summary>
        /// Weak GCHandle to this wrapper; its IntPtr is the targetHandle given to native code when
        /// a callback is registered. If the wrapper has been collected, the handle's Target is null
        /// and the static callback handlers do nothing.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps _weakThisHandleDisposer reachable while callbacks may still
        /// fire; DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Stays null until InitWeakThisHandle first runs; InitWeakThisHandle also uses it to tell
        /// whether the weak handle already exists, so the handle is allocated only once per
        /// wrapper.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;

        #endregion
        #region Construction and Finalization

        // Create for class instances managed in C#. (Normal constructor)
        private CoreGeodatabase(IntPtr handle) :
            base(handle)
        {
            // With a zero handle, which the public constructor passes, RegisterInstance does
            // nothing; registration then happens only after the native object exists.
            RegisterInstance(handle);
        }
        // Create from handle and instanceId.
        private CoreGeodatabase(IntPtr handle, long instanceId) :
            base(handle)
        {
            // The id is already known to the caller, so this skips the native getInstanceId query
            // that RegisterInstance would make.
            InstanceId = instanceId;
            // Registers at once so that a later FromReferenceTable with the same id returns this
            // wrapper instead of building a second one.
            _referenceTable.RegisterInstance(this);
        }

        #region ICoreInstanceOwner support

        /// <summary>
        /// Attaches a higher-level object to this wrapper. A null argument throws
        /// ArgumentNullException, and a second call while the first owner is still alive throws
        /// InvalidOperationException.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) { throw new ArgumentNullException(nameof(reference)); }
            lock (this)
            {
                // Only a live owner blocks replacement; if the earlier owner was collected, Target
                // is null and the new owner is accepted.
                if (_instanceOwner?.Target != null) { throw new InvalidOperationException("Object instance is already owned."); }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the existing owner when it is alive and of type T; otherwise it builds one
        /// through createMethod. The read on this line is not locked, so CreateNewInstanceOwner
        /// checks again under the lock.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreGeodatabase, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            // If a live owner of some other type is present, the `as T` cast gives null and the
            // slow path runs. The re-check in that path fails the same way, so createMethod is
            // called and the result replaces the stored owner.
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// Locked creation path for CreateInstanceOwner. Because the factory runs inside lock
        /// (this), it must not wait on another thread that is trying to lock this wrapper.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreGeodatabase, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Re-checked under the lock: another thread may have stored an owner between the
                // unlocked read in CreateInstanceOwner and this point, and its result is returned
                // instead of making a second owner.
                if (_instanceOwner?.Target is T existing) { return existing; }
                // Call createMethod passing in a hard ref. So long as we hold this, that object cannot be garbage collected.
                var newInstance = createMethod(this);
                // A factory that returns null is treated as an argument error, and _instanceOwner
                // is left unchanged.
                if (newInstance is null) { throw new ArgumentException(nameof(createMethod)); }
                // Only a weak reference is kept. The caller must hold the returned owner, or a
                // later CreateInstanceOwner call will build a new one.
                _instanceOwner = new WeakReference(newInstance);
                return newInstance;
            }
        }

        #endregion

        // Private common construction routine.
        // (Expects that SetHandle has been called.)
        private static unsafe CoreGeodatabase? FromReferenceTable(IntPtr handle, long instanceId)
        {
            // References to class instances managed in C#, and not in C++.
            var thisInstance = _referenceTable.GetInstance(instanceId);
            // A wrapper for this native instance id is already registered. The incoming handle
            // refers to the same native object but is not stored anywhere, so it is destroyed here
            // and the caller gets the existing wrapper, which keeps its own handle.
            if (thisInstance is not null)
            {
                // Object instance handles are expected to be the same.
                // However we cannot assume that arguments will go unused, or are safe to ignore.
                // So we need to ensure correctness here by destroying the argument handle.
                var errorInfoHandle = default(IntPtr);
                // The destroy is traced as HandleDestroyed instead of EndNativeCall, matching the
                // other destroy call in PrivateDestroyHandle.
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_destroy), handle);
                CoreRT_Geodatabase_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The error is checked only after the handle is destroyed, so an error report
                // cannot leave the duplicate handle alive.
                Interop.CheckError(errorInfoHandle);

                // The returned wrapper is the registered one; the handle passed in must not be
                // used again, because it has just been destroyed.
                return thisInstance;
            }
            else
            {
                // Null tells PrivateCreateFromHandle to build and register a new wrapper that
                // takes over the handle.
                return null;
            }
        }

        /// <summary>
        /// Looks up a wrapper by native instance id and returns its owner, not the wrapper. The
        /// result is null when the id is not registered, no owner was set, the owner was collected,
        /// or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId)
            where T : class, ICoreInstanceOwner
        {
            var thisInternal = _referenceTable.GetInstance(instanceId);
            return thisInternal?._instanceOwner?.Target as T;
        }

        // Register this instance in the reference table to support marshalling from handle to C#.
        // (Need to do this ASAP after construction.)
        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle means there is no native object. InstanceId keeps its default of 0 and
            // nothing is added to the table.
            if (handle != IntPtr.Zero)
            {
                // The id must come from native code before registration, because the table is
                // keyed by it.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Asks native code for the object's instance id. This is the value that lets two different
        /// handles to one native object map to a single wrapper.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getInstanceId), handle);
            var result = CoreRT_Geodatabase_getInstanceId(handle, &errorInfoHandle);
            // No handle is returned here, so IntPtr.Zero is logged as the result.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Called by the base class to release the native object. The steps run in this order: drop
        /// the owner, remove the table entry so id lookups stop finding this wrapper, destroy the
        /// native object, and zero Handle so a repeat call takes the else branch and reports no
        /// error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Taken under the same lock used by SetInstanceOwner and
                    // CreateNewInstanceOwner, so the owner field is not cleared while one of them
                    // is setting it.
                    _instanceOwner = null;
                }
                // Removed before the native destroy, so the table never returns a wrapper whose
                // native object is being destroyed.
                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_destroy), Handle);
                // The wrapper itself is passed where an IntPtr is expected; it converts to its
                // Handle, the same conversion the Set*Callback methods write as (IntPtr)(this).
                CoreRT_Geodatabase_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // With Handle zeroed, other code that passes this wrapper to native code sends a
                // zero handle, and a second PrivateDestroyHandle does nothing.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        // Dispose of all callbacks; called by base class
        protected override void DisposeCallbacks()
        {
            // Passing null to each setter sends a null function pointer to native code and drops
            // the stored weak subscriber, so no callback can arrive after disposal begins.
            SetTransactionStatusChangedCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The disposer handle exists only if a callback was ever registered through
            // InitWeakThisHandle; freeing an unallocated GCHandle would throw, hence the check.
            if (_strongDisposerHandle.IsAllocated)
            {
                // Frees the strong root only after all three callbacks have been cleared on the
                // native side.
                _strongDisposerHandle.Free();
            }
        }

        // Initialize _weakThisHandle
        private void InitWeakThisHandle()
        {
            // Note: This method should only be called from within a lock (this).

            // Initialize callbacks
            if (_weakThisHandleDisposer is null)
            {
                // Weak, so registering a callback never stops the wrapper from being collected.
                // The native side receives only this handle's IntPtr, never a direct managed
                // reference.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                // The disposer is given the weak handle so that it can be cleaned up together with
                // the disposer.
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // The disposer is rooted with a strong handle; without it the disposer could be
                // collected while native code still holds the weak handle's IntPtr.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        #endregion
        #region Construction helpers with handles

        // Create managed instance from handle but without registration in reference tables.
        // Used only immediately after BeginReceivingWrapper for a class return value.
        internal static CoreGeodatabase? PrivateCreateFromHandle(IntPtr handle)
        {
            // References to class instances managed in C#.
            CoreGeodatabase? thisInstance = null;
            // A zero handle yields null, not a wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                // The native id is read first so that a handle for an object that already has a
                // wrapper can be matched to that wrapper.
                var instanceId = GetCoreInstanceId(handle);
                // Either reuses the registered wrapper, in which case FromReferenceTable has
                // already destroyed this duplicate handle, or builds a new wrapper through the
                // (handle, instanceId) constructor, which registers it under the id read above.
                thisInstance = FromReferenceTable(handle, instanceId) ?? new CoreGeodatabase(handle, instanceId);
            }
            // The caller must treat handle as consumed: it now belongs to the returned wrapper or
            // has been destroyed.
            return thisInstance;
        }

        // Create instance of derived type based on the passed in handle.
        internal static CoreGeodatabase PrivateCreateFromHandleInternal_CoreGeodatabase(IntPtr handle, long instanceId) =>
            new(handle, instanceId);

        #endregion
        #region Constructors

        /// Create for class instances managed in unmanaged C++.
        public unsafe CoreGeodatabase(String path) :
            this(nint.Zero)
        {
            // Chained through this(nint.Zero), so the base starts with no handle and
            // RegisterInstance skips registration until the native object is created below.
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_createWithPath), IntPtr.Zero);
            // The path goes through Interop.PassStringToCore and is then marshalled as UTF-8 by
            // the import's StringMarshalling setting.
            var thisHandle = CoreRT_Geodatabase_createWithPath(Interop.PassStringToCore(path), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoHandle);
            // The handle is set before the error check so that Dispose, on the failure path, can
            // destroy whatever native code returned.
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                // On a native error the partly built wrapper is disposed before CheckError runs,
                // so an exception thrown there does not leave a native object behind.
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
            // Registration happens only after a successful create, now with the real handle, so
            // the table holds only wrappers with live native objects.
            RegisterInstance(thisHandle);
        }

        #endregion // Constructors

        #endregion // Internal implementation

        /// <summary>
        /// Each read asks native code for the domains collection and wraps the returned handle
        /// through CoreArrayObservable.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreArrayObservable Domains
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getDomains), Handle);
                var _value = CoreRT_Geodatabase_getDomains(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                // The returned handle is wrapped before the error check, so the handle gets an
                // owner whether or not CheckError reports a failure.
                var cs__value = CoreArrayObservable.PrivateCreateFromHandle(_value);
                // Keeps this wrapper reachable until the native call has returned. Without it the
                // wrapper could be finalized, and its handle destroyed, while native code is still
                // using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        [Obsolete("100.7.0 This property has been replaced by ref@Geodatabase.generateGeodatabaseGeometry. A geodatabase can be generated using geometry including an ref@Envelope or a ref@Polygon - this property will always return the bounding envelope. The ref@Geodatabase.generateGeodatabaseGeometry property will return the underlying geometry.")]
        public unsafe CoreEnvelope GenerateGeodatabaseExtent
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGenerateGeodatabaseExtent), Handle);
#pragma warning disable CS0612 // suppress warning about using obsolete method from C#
                // Returns an envelope handle that is wrapped below as a CoreEnvelope.
                var _value = CoreRT_Geodatabase_getGenerateGeodatabaseExtent(this, &errorInfoHandle);
#pragma warning restore CS0612 // suppress warning about using obsolete method from C#
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreEnvelope.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// Returns the stored generation geometry, wrapped through
        /// CoreGeometry.PrivateCreateFromHandle, so its managed type depends on what that factory
        /// builds from the handle.
        /// </summary>
        public unsafe CoreGeometry GenerateGeodatabaseGeometry
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGenerateGeodatabaseGeometry), Handle);
                var _value = CoreRT_Geodatabase_getGenerateGeodatabaseGeometry(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreGeometry.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// Each read fetches a fresh native array handle and wraps it; the array is not cached on
        /// this wrapper.
        /// </summary>
        public unsafe CoreArray GeodatabaseAnnotationTables
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseAnnotationTables), Handle);
                var _value = CoreRT_Geodatabase_getGeodatabaseAnnotationTables(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreArray.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// Same pattern as GeodatabaseAnnotationTables, reading the dimension tables instead.
        /// </summary>
        public unsafe CoreArray GeodatabaseDimensionTables
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseDimensionTables), Handle);
                var _value = CoreRT_Geodatabase_getGeodatabaseDimensionTables(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreArray.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// Same pattern as GeodatabaseAnnotationTables, reading the feature tables instead.
        /// </summary>
        public unsafe CoreArray GeodatabaseFeatureTables
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseFeatureTables), Handle);
                var _value = CoreRT_Geodatabase_getGeodatabaseFeatureTables(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreArray.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// Native code returns an sbyte, and any nonzero value becomes true.
        /// </summary>
        public unsafe bool InTransaction
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getInTransaction), Handle);
                var _value = CoreRT_Geodatabase_getInTransaction(this, &errorInfoHandle) != 0;
                // Nothing is returned by handle, so IntPtr.Zero is logged as the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Stays 0 for a wrapper built from a zero handle. It is set once, at registration, and is
        /// the key used to unregister in PrivateDestroyHandle.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Same sbyte-to-bool conversion as InTransaction: any nonzero value means true.
        /// </summary>
        public unsafe bool IsSyncEnabled
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getIsSyncEnabled), Handle);
                var _value = CoreRT_Geodatabase_getIsSyncEnabled(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Wraps the native error handle through CoreError.PrivateCreateFromHandle on each read.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getLoadError), Handle);
                var _value = CoreRT_Geodatabase_getLoadError(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreError.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// The enum comes back directly from native code, so no handle wrapping is needed.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getLoadStatus), Handle);
                var _value = CoreRT_Geodatabase_getLoadStatus(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Returned as a plain long, with no conversion.
        /// </summary>
        public unsafe long MinServerGeneration
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getMinServerGeneration), Handle);
                var _value = CoreRT_Geodatabase_getMinServerGeneration(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Native code returns a CoreInteropString, which Interop.ConvertString turns into a
        /// managed string before any error check.
        /// </summary>
        public unsafe String Path
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getPath), Handle);
                var _value = Interop.ConvertString(CoreRT_Geodatabase_getPath(this, &errorInfoHandle)); // default FreeGetString = false
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Same string conversion as Path.
        /// </summary>
        public unsafe String ServiceURL
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getServiceURL), Handle);
                var _value = Interop.ConvertString(CoreRT_Geodatabase_getServiceURL(this, &errorInfoHandle)); // default FreeGetString = false
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Wraps the returned GUID handle through CoreGUID.PrivateCreateFromHandle on each read.
        /// </summary>
        public unsafe CoreGUID SyncId
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getSyncId), Handle);
                var _value = CoreRT_Geodatabase_getSyncId(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreGUID.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        /// <summary>
        /// The enum comes back directly from native code.
        /// </summary>
        public unsafe CoreSyncModel SyncModel
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getSyncModel), Handle);
                var _value = CoreRT_Geodatabase_getSyncModel(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _value;
            }
        }

        /// <summary>
        /// Each read fetches and wraps a fresh native array of utility networks.
        /// </summary>
        public unsafe CoreArray UtilityNetworks
        {
            get
            {
                var errorInfoHandle = default(IntPtr);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getUtilityNetworks), Handle);
                var _value = CoreRT_Geodatabase_getUtilityNetworks(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
                var cs__value = CoreArray.PrivateCreateFromHandle(_value);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return cs__value;
            }
        }

        #region Observable callback wrapper support

        /// <summary>
        /// Static and marked UnmanagedCallersOnly with the Cdecl convention so that its address can
        /// be taken as a function pointer and passed to the native setter. Its first argument is
        /// the IntPtr of _weakThisHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateGeodatabase_TransactionStatusChanged(IntPtr targetHandle, sbyte inTransaction)
        {
            // If the wrapper has been collected, the weak handle's Target is null, `as` yields
            // null, and the callback is only traced.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeodatabase;
            // Native code sends an sbyte; any nonzero value means a transaction is active.
            var cs_inTransaction = inTransaction != 0;
            long callId = InteropTrace.Log.BeginCallback("Geodatabase_transactionStatusChanged", target is null ? IntPtr.Zero : target.Handle);
            // Fires only while a subscriber is registered and still alive; a cleared or collected
            // subscriber makes TryGetTarget fail.
            if (target?._weakTransactionStatusChangedCallback?.TryGetTarget(out var callback) == true)
            {
                callback.TransactionStatusChanged(cs_inTransaction);
            }
            // Keeps the wrapper reachable until the subscriber has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Handler for the native done-loading callback; the second argument is a native error
        /// handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeodatabase;
            // The error handle is wrapped before the subscriber check, so the else branch can
            // dispose the wrapper when nobody takes it.
            var cs_loadError = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target is null ? IntPtr.Zero : target.Handle);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            if (target?._weakDoneLoadingCallback?.TryGetTarget(out var callback) == true)
            {
                // The subscriber receives the CoreError wrapper; this handler does not dispose it
                // on this path.
                callback.DoneLoading(cs_loadError);
            }
            else
            {
                // With no live subscriber, the wrapped error is disposed here so its native handle
                // is released.
                cs_loadError?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Handler for native load-status changes; the enum arrives by value, so nothing needs
        /// disposing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeodatabase;
            var cs_loadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target is null ? IntPtr.Zero : target.Handle);
            if (target?._weakLoadStatusChangedCallback?.TryGetTarget(out var callback) == true)
            {
                callback.LoadStatusChanged(cs_loadStatus);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Weak references only: a subscriber has to be held somewhere else, or the callbacks
        /// silently stop once it is collected. Each field is set or nulled by its matching
        /// Set*Callback method.
        /// </summary>
        private WeakReference<ICoreCallback_Geodatabase_TransactionStatusChanged>? _weakTransactionStatusChangedCallback;
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

        #endregion // Observable callback support

        #region Public methods

        /// <summary>
        /// Opens a native transaction. Any transaction state change reaches a registered
        /// TransactionStatusChanged subscriber through
        /// OnPrivateGeodatabase_TransactionStatusChanged.
        /// </summary>
        public unsafe void BeginTransaction()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_beginTransaction), Handle);
            CoreRT_Geodatabase_beginTransaction(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Forwards the cancel request to native code; any outcome comes back through the load
        /// callbacks and LoadStatus.
        /// </summary>
        public unsafe void CancelLoad()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_cancelLoad), Handle);
            CoreRT_Geodatabase_cancelLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Forwards close to native code; the managed wrapper and its handle remain valid until
        /// disposed.
        /// </summary>
        public unsafe void Close()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_close), Handle);
            CoreRT_Geodatabase_close(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Forwards the commit to native code and reports any native error through CheckError.
        /// </summary>
        public unsafe void CommitTransaction()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_commitTransaction), Handle);
            CoreRT_Geodatabase_commitTransaction(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Static: there is no instance, so IntPtr.Zero is traced as the target and no KeepAlive is
        /// needed. Only the task is returned; the geodatabase comes from the task's result.
        /// </summary>
        public static unsafe CoreTask CreateAsync(String path)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_createAsync), IntPtr.Zero);
            var _value = CoreRT_Geodatabase_createAsync(Interop.PassStringToCore(path), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreTask.PrivateCreateFromHandle(_value);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Starts a native async operation and keeps this wrapper rooted with a strong GCHandle
        /// until the returned task raises Completed, so the geodatabase cannot be collected while
        /// the operation runs.
        /// </summary>
        public unsafe CoreTask CreateDomainAsync(CoreDomainDescription domainDescription)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_createDomainAsync), Handle);
            // Allocated before the native call, so the wrapper is already rooted when the
            // operation starts.
            var thisHandle = GCHandle.Alloc(this);
            var _value = CoreRT_Geodatabase_createDomainAsync(this, domainDescription, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var result = CoreTask.PrivateCreateFromHandle(_value);
            // The description is passed by conversion to its handle, so it is kept reachable until
            // the native call has returned.
            GC.KeepAlive(domainDescription);

            if (result != null)
            {
                // Declared as null first so that the lambda can refer to itself and unsubscribe.
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // Unsubscribes first, so the handler runs at most once per subscription.
                    result.Completed -= completedHandler;
                    // The IsAllocated guard keeps the handle from being freed twice, which would
                    // throw; thisHandle is a captured variable, so Free is seen by both this
                    // handler and the null path.
                    if (thisHandle.IsAllocated) { thisHandle.Free(); }
                };
                result.Completed += completedHandler;
            }
            else
            {
                // No task means nothing will raise Completed, so the root is released immediately.
                if (thisHandle.IsAllocated) { thisHandle.Free(); }
            }
            // Called after the handle bookkeeping, with thisHandle passed along with the error.
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Same rooting pattern as CreateDomainAsync: the wrapper stays rooted until the returned
        /// task completes, and the table description is kept alive through the native call.
        /// </summary>
        public unsafe CoreTask CreateTableAsync(CoreTableDescription tableDescription)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_createTableAsync), Handle);
            var thisHandle = GCHandle.Alloc(this);
            var _value = CoreRT_Geodatabase_createTableAsync(this, tableDescription, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var result = CoreTask.PrivateCreateFromHandle(_value);
            GC.KeepAlive(tableDescription);

            if (result != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) { thisHandle.Free(); }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) { thisHandle.Free(); }
            }
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Same rooting pattern as CreateDomainAsync; the domain name is passed as a string, so
        /// there is no description object to keep alive.
        /// </summary>
        public unsafe CoreTask DeleteDomainAsync(String domainName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_deleteDomainAsync), Handle);
            var thisHandle = GCHandle.Alloc(this);
            var _value = CoreRT_Geodatabase_deleteDomainAsync(this, Interop.PassStringToCore(domainName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var result = CoreTask.PrivateCreateFromHandle(_value);

            if (result != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) { thisHandle.Free(); }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) { thisHandle.Free(); }
            }
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Same rooting pattern as DeleteDomainAsync, deleting a table by name.
        /// </summary>
        public unsafe CoreTask DeleteTableAsync(String tableName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_deleteTableAsync), Handle);
            var thisHandle = GCHandle.Alloc(this);
            var _value = CoreRT_Geodatabase_deleteTableAsync(this, Interop.PassStringToCore(tableName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var result = CoreTask.PrivateCreateFromHandle(_value);

            if (result != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) { thisHandle.Free(); }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated) { thisHandle.Free(); }
            }
            Interop.CheckError(errorInfoHandle, true, thisHandle);
            return result;
        }

        /// <summary>
        /// Looks up an annotation table by name; the overload below takes a service layer id and
        /// calls a different native export.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseAnnotationTable(String tableName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseAnnotationTable), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseAnnotationTable(this, Interop.PassStringToCore(tableName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Service layer id overload: the id is passed to native code as a long, unchanged.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseAnnotationTable(Int64 serviceLayerId)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseAnnotationTableByServiceLayerId), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseAnnotationTableByServiceLayerId(this, serviceLayerId, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Dimension table lookup by name, wrapped as a CoreGeodatabaseFeatureTable.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseDimensionTable(String tableName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseDimensionTable), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseDimensionTable(this, Interop.PassStringToCore(tableName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Dimension table lookup by service layer id.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseDimensionTable(Int64 serviceLayerId)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseDimensionTableByServiceLayerId), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseDimensionTableByServiceLayerId(this, serviceLayerId, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Feature table lookup by name.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseFeatureTable(String tableName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseFeatureTable), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseFeatureTable(this, Interop.PassStringToCore(tableName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Feature table lookup by service layer id.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable GetGeodatabaseFeatureTable(Int64 serviceLayerId)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getGeodatabaseFeatureTableByServiceLayerId), Handle);
            var _value = CoreRT_Geodatabase_getGeodatabaseFeatureTableByServiceLayerId(this, serviceLayerId, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Looks up a utility network by name and wraps the returned handle through
        /// CoreUtilityNetwork.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreUtilityNetwork GetUtilityNetwork(String utilityNetworkName)
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_getUtilityNetwork), Handle);
            var _value = CoreRT_Geodatabase_getUtilityNetwork(this, Interop.PassStringToCore(utilityNetworkName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _value, errorInfoHandle);
            var cs__value = CoreUtilityNetwork.PrivateCreateFromHandle(_value);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return cs__value;
        }

        /// <summary>
        /// Nonzero sbyte from native code means there are local edits.
        /// </summary>
        public unsafe bool HasLocalEdits()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_hasLocalEdits), Handle);
            var _value = CoreRT_Geodatabase_hasLocalEdits(this, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return _value;
        }

        /// <summary>
        /// Starts loading; progress arrives through the LoadStatusChanged and DoneLoading
        /// callbacks, and LoadStatus and LoadError can be read at any time.
        /// </summary>
        public unsafe void Load()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_load), Handle);
            CoreRT_Geodatabase_load(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Forwards the retry to native code; results arrive through the same load callbacks as
        /// Load.
        /// </summary>
        public unsafe void RetryLoad()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_retryLoad), Handle);
            CoreRT_Geodatabase_retryLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Forwards the rollback; a registered TransactionStatusChanged subscriber hears about the
        /// state change through the callback.
        /// </summary>
        public unsafe void RollbackTransaction()
        {
            var errorInfoHandle = default(IntPtr);
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Geodatabase_rollbackTransaction), Handle);
            CoreRT_Geodatabase_rollbackTransaction(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        #endregion // Public methods

        #region Native methods

        /// <summary>
        /// Each import takes the native handle first, when there is one, and an error out-pointer
        /// last. The managed wrappers above always pass the address of a local that starts at zero.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_beginTransaction(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_close(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_commitTransaction(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Utf8 marshalling converts the managed path string to UTF-8 for native code.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_createAsync(string path, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_createDomainAsync(IntPtr thisHandle, IntPtr domainDescription, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_createTableAsync(IntPtr thisHandle, IntPtr tableDescription, IntPtr* outErrorHandle);

        /// <summary>
        /// Used only by the public constructor; returns the new native object's handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_createWithPath(string path, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_deleteDomainAsync(IntPtr thisHandle, string domainName, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_deleteTableAsync(IntPtr thisHandle, string tableName, IntPtr* outErrorHandle);

        /// <summary>
        /// Shared by PrivateDestroyHandle and the duplicate-handle path in FromReferenceTable.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getDomains(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("100.7.0 This property has been replaced by ref@Geodatabase.generateGeodatabaseGeometry. A geodatabase can be generated using geometry including an ref@Envelope or a ref@Polygon - this property will always return the bounding envelope. The ref@Geodatabase.generateGeodatabaseGeometry property will return the underlying geometry.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGenerateGeodatabaseExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGenerateGeodatabaseGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseAnnotationTable(IntPtr thisHandle, string tableName, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseAnnotationTableByServiceLayerId(IntPtr thisHandle, long serviceLayerId, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseAnnotationTables(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseDimensionTable(IntPtr thisHandle, string tableName, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseDimensionTableByServiceLayerId(IntPtr thisHandle, long serviceLayerId, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseDimensionTables(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseFeatureTable(IntPtr thisHandle, string tableName, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseFeatureTableByServiceLayerId(IntPtr thisHandle, long serviceLayerId, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getGeodatabaseFeatureTables(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// sbyte is used as the boolean type at this boundary; the callers compare it with 0.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Geodatabase_getInTransaction(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Supplies the key used by the reference table.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Geodatabase_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Geodatabase_getIsSyncEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_Geodatabase_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Geodatabase_getMinServerGeneration(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString that Interop.ConvertString turns into a managed string.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Geodatabase_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Geodatabase_getServiceURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getSyncId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSyncModel CoreRT_Geodatabase_getSyncModel(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getUtilityNetwork(IntPtr thisHandle, string utilityNetworkName, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Geodatabase_getUtilityNetworks(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Geodatabase_hasLocalEdits(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_rollbackTransaction(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The function pointer signature matches OnPrivateLoadable_DoneLoading; native code passes
        /// targetHandle back as that handler's first argument.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The signature matches OnPrivateLoadable_LoadStatusChanged.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The signature matches OnPrivateGeodatabase_TransactionStatusChanged, with the
        /// transaction flag sent as an sbyte.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Geodatabase_setTransactionStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        #endregion // Native methods
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Stays zero when clearing, so native code receives a null function pointer and no
            // target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Taking the address is allowed because the handler is static and
                // UnmanagedCallersOnly.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so registering a callback does not extend the
                // subscriber's lifetime.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Makes sure the weak self-handle exists before its IntPtr is read on the next
                // line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the reference here stops delivery on the managed side even before
                // native code is updated.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geodatabase_setDoneLoadingCallback", Handle);
            // The same weak-handle IntPtr is shared by all three callbacks, since
            // InitWeakThisHandle allocates it only once.
            CoreRT_Geodatabase_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until native code has stored or cleared the callback.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same flow as SetDoneLoadingCallback, for load status changes.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Points native code at OnPrivateLoadable_LoadStatusChanged, which forwards the
                // status to the weakly held subscriber.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geodatabase_setLoadStatusChangedCallback", Handle);
            CoreRT_Geodatabase_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the TransactionStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTransactionStatusChangedCallback(ICoreCallback_Geodatabase_TransactionStatusChanged? callback)
        {
            // Same flow as SetDoneLoadingCallback; this setter is internal rather than public, and
            // DisposeCallbacks also calls it with null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                // Points native code at OnPrivateGeodatabase_TransactionStatusChanged, which turns
                // the sbyte flag into a bool for the subscriber.
                nativeCallback = &OnPrivateGeodatabase_TransactionStatusChanged;
                _weakTransactionStatusChangedCallback = new System.WeakReference<ICoreCallback_Geodatabase_TransactionStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTransactionStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geodatabase_setTransactionStatusChangedCallback", Handle);
            CoreRT_Geodatabase_setTransactionStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
