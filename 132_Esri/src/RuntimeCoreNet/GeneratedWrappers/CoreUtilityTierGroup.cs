/*
 * Wraps a native utility tier group, giving its name, its tiers as a CoreArray, and lookup of a
 * single tier by name. It manages identity the same way as the tier wrapper: a static table maps
 * native instance ids to wrappers, and a weakly held owner can be attached per wrapper. GetTier
 * passes its result through CoreUtilityTier.PrivateCreateFromHandle, so asking for a tier that is
 * already wrapped returns that existing wrapper. Destruction clears the owner link, leaves the
 * table, and then releases the native object.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityTierGroup : CoreWrapperBase, ICoreInstanceId {
        /// <summary>
        /// One table for all group wrappers, keyed by native instance id. Entries are added by the
        /// constructors and removed in PrivateDestroyHandle.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityTierGroup> _referenceTable = new ReferenceLookupTable<CoreUtilityTierGroup>();
        /// <summary>
        /// A weak link, so an owner that is no longer referenced elsewhere can be collected and
        /// then reads as absent.
        /// </summary>
        private WeakReference _instanceOwner;

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_UtilityTierGroup_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_UtilityTierGroup_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_UtilityTierGroup_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        [LibraryImport( "RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_UtilityTierGroup_getTiers(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Declared with an explicit entry point. The tier name is marshalled as a UTF-8 string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTierGroup_getTier", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreUtilityTierGroup_GetTier(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __tierName_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// A zero handle skips id lookup and registration, so InstanceId remains 0.
        /// </summary>
        private CoreUtilityTierGroup(IntPtr handle) : base(handle) { RegisterInstance(handle); }
        private CoreUtilityTierGroup(IntPtr handle, Int64 instanceId) : base(handle) {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) { throw new ArgumentNullException(nameof(reference)); }

            lock (this)
            {
                // Throws only while a previous owner is still alive. A collected owner can be
                // replaced.
                if (_instanceOwner?.Target != null) { throw new System.InvalidOperationException("Object instance is already owned."); }
                _instanceOwner = new WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreUtilityTierGroup, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Unlocked read first. Only when no live owner of type T exists does the call take the
            // lock and create one.
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreUtilityTierGroup, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Re-read under the lock so that two racing callers end with one stored owner. An
                // owner of another type is overwritten.
                T owner = _instanceOwner?.Target as T;

                if (owner != null) { return owner; }

                // A null from the factory throws, and the previous link stays as it was.
                owner = createMethod(this);
                if (owner == null) { throw new ArgumentException(nameof(createMethod)); }

                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        private static unsafe CoreUtilityTierGroup FromReferenceTable(IntPtr handle, long instanceId) {
            // When the id is already wrapped, the surplus native handle is destroyed and the
            // registered wrapper is returned. Otherwise null is returned and the handle is kept
            // for a new wrapper.
            var referenceInstance = _referenceTable.GetInstance(instanceId);

            Int64 nativeCallTrackingId = 0;
            IntPtr errorInfoHandle;
            // verify if we already have a wrapper for this object, if we do, we destroy the core instance as we don't need it.
            if (referenceInstance != null)
            {

                nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_destroy", (IntPtr)handle);
                CoreRT_UtilityTierGroup_destroy(handle, &errorInfoHandle);
                // trace is placed after native call because it would interfere with the fromReferenceTable call if we ask for it to be created.
                InteropTrace.Log.HandleDestroyed(nativeCallTrackingId, handle);
                Interop.CheckError(errorInfoHandle, true);
                return referenceInstance;
            }
            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            // Returns null if any step is missing: no wrapper for the id, no owner, an owner that
            // was collected, or an owner that is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle == IntPtr.Zero) { return; }

            InstanceId = GetCoreInstanceId(handle);
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Supplies the reference-table key from the native object, with tracing and an error check
        /// around the call.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_getInstanceId", (IntPtr)handle);
            var instanceId = CoreRT_UtilityTierGroup_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return instanceId;
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // With a zero handle, nothing is destroyed and a zero error is written back.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                // Removed from the table before the native destroy, so later id lookups cannot
                // reach this wrapper.
                _referenceTable.UnregisterInstance(InstanceId);

                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_destroy", (IntPtr)Handle);
                CoreRT_UtilityTierGroup_destroy(this, errorInfoHandle);
                // trace is placed after native call because it would interfere with the fromReferenceTable call if we ask for it to be created.
                InteropTrace.Log.HandleDestroyed(nativeCallTrackingId, Handle);

                // Later destroy calls see the zero handle and do nothing.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Nothing to release; this wrapper hooks no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle returns null. Otherwise the id is read, and either the registered wrapper
        /// is reused or a new one is created and registered.
        /// </summary>
        internal static CoreUtilityTierGroup PrivateCreateFromHandle(IntPtr handle) {
            CoreUtilityTierGroup created = null;
            if (handle != IntPtr.Zero) {
                var instanceId = GetCoreInstanceId(handle);
                created = FromReferenceTable(handle, instanceId) ?? new CoreUtilityTierGroup(handle, instanceId);
            }
            return created;
        }

        /// <summary>
        /// Bypasses the table lookup and always constructs a new wrapper for the given id.
        /// </summary>
        internal static CoreUtilityTierGroup PrivateCreateFromHandleInternal_CoreUtilityTierGroup(IntPtr handle, long instanceId) {
            return new CoreUtilityTierGroup(handle, instanceId);
        }

        public long InstanceId
        {
            get;
            private set;
        }
        #region properties
        public unsafe string Name {
            get {
                IntPtr errorInfoHandle;
                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_getName", (IntPtr)Handle);

                var result = Interop.ConvertString(CoreRT_UtilityTierGroup_getName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(nativeCallTrackingId, IntPtr.Zero, errorInfoHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// The result handle is wrapped through CoreArray.PrivateCreateFromHandle before the error
        /// is checked.
        /// </summary>
        public unsafe CoreArray Tiers {
            get {
                IntPtr errorInfoHandle;
                var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_getTiers", (IntPtr)Handle);

                var resultHandle = CoreRT_UtilityTierGroup_getTiers(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(nativeCallTrackingId, resultHandle, errorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(resultHandle);
                // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// The name is handed over through Interop.PassStringToCore. The wrapper is kept alive with
        /// GC.KeepAlive until after the native call.
        /// </summary>
        public unsafe CoreUtilityTier GetTier(string tierName) {
            IntPtr errorInfoHandle;
            var nativeCallTrackingId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTierGroup_getTier", (IntPtr)Handle);

            var resultHandle = CoreUtilityTierGroup_GetTier(this, Interop.PassStringToCore(tierName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(nativeCallTrackingId, resultHandle, errorInfoHandle);
            // Reuses an existing CoreUtilityTier wrapper when the returned tier's id is already
            // registered. A zero handle gives null.
            var result = CoreUtilityTier.PrivateCreateFromHandle(resultHandle);
            // Attempt to keep CLR from collecting CLR object (Look for AccessViolationException while debugging and become dizzy)
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        #endregion
    }
}
