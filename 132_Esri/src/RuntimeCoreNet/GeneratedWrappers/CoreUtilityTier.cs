/*
 * Wraps a native utility tier handle and exposes its name, rank, topology type and default trace
 * configuration through traced native calls. A static reference table keyed by the native instance
 * id lets a native object that is handed out again map back to the wrapper already made for it.
 * PrivateCreateFromHandle asks the native side for the id, then either reuses a registered wrapper
 * and releases the extra handle, or builds and registers a new wrapper. Each wrapper can also hold
 * one owner object weakly, and FromInstanceId finds that owner from an id. PrivateDestroyHandle
 * removes the owner link and the table entry before it releases the native object.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityTier : CoreWrapperBase, ICoreInstanceId {
        /// <summary>
        /// Shared by every instance. It maps native instance ids to wrappers, is filled by the
        /// constructors, and is emptied in PrivateDestroyHandle.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityTier> _referenceTable = new ReferenceLookupTable<CoreUtilityTier>();
        /// <summary>
        /// The owner is held weakly so the wrapper does not keep it alive. An owner that has been
        /// collected reads as no owner.
        /// </summary>
        private WeakReference _instanceOwner;

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_UtilityTier_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_UtilityTier_getDefaultTraceConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_UtilityTier_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_UtilityTier_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_UtilityTier_getRank(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreUtilityTierTopologyType CoreRT_UtilityTier_getTopologyType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Fetches the instance id from the native side. With a zero handle, RegisterInstance
        /// returns early, so InstanceId stays 0 and nothing is registered.
        /// </summary>
        private CoreUtilityTier(IntPtr handle) : base(handle) { RegisterInstance(handle); }
        /// <summary>
        /// Used when the caller already knows the id, which saves a second getInstanceId call. The
        /// wrapper is registered right away.
        /// </summary>
        private CoreUtilityTier(IntPtr handle, Int64 instanceId) : base(handle) {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) { throw new ArgumentNullException(nameof(reference)); }

            lock (this)
            {
                // An owner that has been collected counts as absent, so a new one may be set. A
                // live owner of any type makes this throw.
                if (_instanceOwner?.Target != null) { throw new System.InvalidOperationException("Object instance is already owned."); }
                _instanceOwner = new WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreUtilityTier, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Fast path without the lock: returns the existing owner if it is still alive and is a
            // T. Otherwise control falls through to the locked creation.
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreUtilityTier, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Checked again under the lock because another thread may have created an owner
                // since the unlocked check. A live owner of a different type also reads as null
                // here, so it is replaced by the new one.
                T owner = _instanceOwner?.Target as T;

                if (owner != null) { return owner; }

                // createMethod receives this wrapper. A null result is rejected before anything is
                // stored.
                owner = createMethod(this);
                if (owner == null) { throw new ArgumentException(nameof(createMethod)); }

                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        private static unsafe CoreUtilityTier FromReferenceTable(IntPtr handle, long instanceId) {
            // A registered wrapper for this id means the incoming handle is a second native
            // reference to an object already wrapped. That handle is destroyed and the existing
            // wrapper is returned. With no match, the handle is left untouched and null tells the
            // caller to wrap it.
            var referenceInstance = _referenceTable.GetInstance(instanceId);

            Int64 nativeCallTrackingId = 0;
            IntPtr errorInfoHandle;
            // verify if we already have a wrapper for this object, if we do, we destroy the core instance as we don't need it.
            if (referenceInstance != null)
            {

                nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_destroy", (IntPtr)handle);
                CoreRT_UtilityTier_destroy(handle, &errorInfoHandle);
                // trace is placed after native call because it would interfere with the fromReferenceTable call if we ask for it to be created.
                InteropTrace.Log.HandleDestroyed(nativeCallTrackingId, handle);
                // The destroy error is checked only after the trace entry is written.
                Interop.CheckError(errorInfoHandle, true);
                return referenceInstance;
            }
            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            // Returns null when no wrapper is registered for the id, when it has no owner, when
            // the owner was collected, or when the owner is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle == IntPtr.Zero) { return; }

            InstanceId = GetCoreInstanceId(handle);
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// The id returned here is the key for the reference table. The call is bracketed by trace
        /// begin/end, and its error goes through Interop.CheckError.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_getInstanceId", (IntPtr)handle);
            var instanceId = CoreRT_UtilityTier_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return instanceId;
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the object is already destroyed or was never set, so the method
            // only reports a zero error.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // The owner link is dropped under the same lock that the owner methods use.
                    _instanceOwner = null;
                }

                // Unregistering before the native destroy means a lookup by this id can no longer
                // return a wrapper whose handle is being released.
                _referenceTable.UnregisterInstance(InstanceId);

                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_destroy", (IntPtr)Handle);
                CoreRT_UtilityTier_destroy(this, errorInfoHandle);
                // trace is placed after native call because it would interfere with the fromReferenceTable call if we ask for it to be created.
                InteropTrace.Log.HandleDestroyed(nativeCallTrackingId, Handle);

                // Zeroing the handle sends any repeated destroy to the else branch.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// This wrapper registers no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Example: if id 7 is already wrapped and a new handle for id 7 arrives,
        /// FromReferenceTable destroys the new handle and the existing wrapper is returned. For an
        /// unseen id, a new wrapper is built and registered. A zero handle gives null.
        /// </summary>
        internal static CoreUtilityTier PrivateCreateFromHandle(IntPtr handle) {
            CoreUtilityTier created = null;
            if (handle != IntPtr.Zero) {
                var instanceId = GetCoreInstanceId(handle);
                created = FromReferenceTable(handle, instanceId) ?? new CoreUtilityTier(handle, instanceId);
            }
            return created;
        }

        /// <summary>
        /// Constructs a wrapper with a known id directly, without the reference-table lookup that
        /// PrivateCreateFromHandle does.
        /// </summary>
        internal static CoreUtilityTier PrivateCreateFromHandleInternal_CoreUtilityTier(IntPtr handle, long instanceId) {
            return new CoreUtilityTier(handle, instanceId);
        }

        public long InstanceId
        {
            get;
            private set;
        }
        #region properties
        /// <summary>
        /// Every getter follows one order: trace begin, native call with this wrapper as the
        /// handle, trace end, GC.KeepAlive, then the error check. So the trace is closed before any
        /// error is acted on.
        /// </summary>
        public unsafe string Name {
            get {
                IntPtr errorInfoHandle;
                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_getName", (IntPtr)Handle);

                // Interop.ConvertString turns the native string result into a managed string
                // immediately, before the trace end is logged.
                var result = Interop.ConvertString(CoreRT_UtilityTier_getName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe int Rank {
            get {
                IntPtr errorInfoHandle;
                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_getRank", (IntPtr)Handle);

                var result = CoreRT_UtilityTier_getRank(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe CoreUtilityTierTopologyType TopologyType {
            get {
                IntPtr errorInfoHandle;
                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_getTopologyType", (IntPtr)Handle);

                var result = CoreRT_UtilityTier_getTopologyType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// The returned handle is passed to CoreUtilityTraceConfiguration.PrivateCreateFromHandle
        /// before the error is checked, so a zero handle yields null.
        /// </summary>
        public unsafe CoreUtilityTraceConfiguration GetDefaultTraceConfiguration() {
            IntPtr errorInfoHandle;
            var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTier_getDefaultTraceConfiguration", (IntPtr)Handle);

            var resultHandle = CoreRT_UtilityTier_getDefaultTraceConfiguration(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(nativeCallTrackingId, resultHandle, errorInfoHandle);
            var result = CoreUtilityTraceConfiguration.PrivateCreateFromHandle(resultHandle);
            // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        #endregion
    }
}
