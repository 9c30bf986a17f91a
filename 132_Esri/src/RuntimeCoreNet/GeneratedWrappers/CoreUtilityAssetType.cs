/*
 * Wraps a native utility asset type and exposes its code, name, categories, terminal configuration
 * and association, container and connectivity settings as read-only properties backed by native
 * calls. Wrapper identity follows the native instance id. A static table maps ids to live
 * wrappers, and PrivateCreateFromHandle uses it to destroy a repeated handle and return the
 * existing wrapper. PrivateDestroyHandle removes the entry before destroying the native object. A
 * weak link ties each wrapper to one higher-level owner, which can be set while none is alive,
 * created lazily under a lock, or found from an instance id.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Rasters;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Data;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityAssetType : CoreWrapperBase, ICoreInstanceId
    {

        /// <summary>
        /// The owner's lifetime is not extended by this wrapper; a collected owner reads as null in
        /// every method below.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Static, so all wrappers of this type in the process share it. It is keyed by native
        /// instance id rather than by handle, because FromReferenceTable treats different handles
        /// with one id as the same object.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityAssetType> _referenceTable = new ReferenceLookupTable<CoreUtilityAssetType>();

        /// <summary>
        /// For handles whose id is not yet known: the id is queried from native code, and nothing
        /// is registered for a zero handle.
        /// </summary>
        private CoreUtilityAssetType(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Registers under the caller's id without calling native code, so the id must belong to
        /// this handle for later lookups to find the right wrapper.
        /// </summary>
        private CoreUtilityAssetType(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Null is rejected before locking. Under the lock, an owner that is still alive makes the
        /// call throw InvalidOperationException, while a cleared or collected reference lets the
        /// new owner in.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner without locking when it is a T; otherwise it defers to
        /// CreateNewInstanceOwner. An owner of some other type is therefore replaced by a newly
        /// created T.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreUtilityAssetType, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            return (_instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod));
        }

        private T CreateNewInstanceOwner<T>(Func<CoreUtilityAssetType, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            // Double-checked: the owner is read again under the lock, since another thread may
            // have created it between the unlocked read and here.
            lock (this)
            {
                T owner = _instanceOwner?.Target as T;
                if (owner != null)
                {
                    return owner;
                }
                // createMethod runs while this wrapper is locked, so other threads calling
                // SetInstanceOwner or CreateNewInstanceOwner wait until it returns.
                owner = createMethod.Invoke(this);
                // A null result raises ArgumentException and leaves _instanceOwner as it was.
                if (owner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        /// <summary>
        /// Returns the registered wrapper for the id after destroying the passed handle, which is
        /// not kept. The destroy's error is checked only after the trace entry is written. With no
        /// wrapper registered, it returns null without touching the handle.
        /// </summary>
        private static unsafe CoreUtilityAssetType FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreUtilityAssetType coreObject = _referenceTable.GetInstance(instanceId);
            if (coreObject != null)
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_destroy", handle);
                    CoreRT_UtilityAssetType_destroy(handle, &errorInfo);
                    InteropTrace.Log.HandleDestroyed(callId, handle);
                }
                Interop.CheckError(errorInfo);
                return coreObject;
            }
            return null;
        }

        /// <summary>
        /// Two-step lookup from id to wrapper to owner; a missing step, a collected owner or an
        /// owner of another type gives null.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle leaves InstanceId at its default of 0 and skips registration.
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
        /// Called with a raw handle because no wrapper exists yet when it runs; an error from the
        /// native query surfaces through CheckError before any registration happens.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfo = default(IntPtr);
            long callId;
            {
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getInstanceId", handle);
                long result = CoreRT_UtilityAssetType_getInstanceId(handle, &errorInfo);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                Interop.CheckError(errorInfo);
                return result;
            }
        }

        /// <summary>
        /// Order matters. The owner link is cleared under the same lock SetInstanceOwner uses, and
        /// the id is unregistered so FromReferenceTable can no longer return this wrapper. Only
        /// then is the native object destroyed and the handle zeroed. If the handle is already
        /// zero, nothing is destroyed and a zero error is written for the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_destroy", Handle);
                    CoreRT_UtilityAssetType_destroy(this, errorInfoHandle);
                    InteropTrace.Log.HandleDestroyed(callId, Handle);
                }
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// No callbacks are registered by this wrapper, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }

        /// <summary>
        /// A zero handle gives null; otherwise the id is read first. Example: if id 7 is
        /// registered, the handle passed in is destroyed and the wrapper for 7 is returned. If 7 is
        /// not registered, a new wrapper takes the handle and registers itself under 7.
        /// </summary>
        internal static CoreUtilityAssetType PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityAssetType obj = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                obj = FromReferenceTable(handle, instanceId) ?? new CoreUtilityAssetType(handle, instanceId);
            }
            return obj;
        }

        /// <summary>
        /// Does not consult the table first; the new wrapper registers itself under instanceId.
        /// </summary>
        internal static CoreUtilityAssetType PrivateCreateFromHandleInternal_CoreUtilityAssetType(IntPtr handle, long instanceId)
        {
            return new CoreUtilityAssetType(handle, instanceId);
        }

        public unsafe CoreUtilityAssociationDeletionSemantics AssociationDeletionSemantics
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getAssociationDeletionSemantics", Handle);
                    // Enum results come back from the native function as is, with no conversion or
                    // range check on this side.
                    CoreUtilityAssociationDeletionSemantics result = CoreRT_UtilityAssetType_getAssociationDeletionSemantics(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe CoreUtilityAssociationRole AssociationRole
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getAssociationRole", Handle);
                    // KeepAlive follows the call so the wrapper, and with it the handle, stays
                    // reachable until the native function has returned.
                    CoreUtilityAssociationRole result = CoreRT_UtilityAssetType_getAssociationRole(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe CoreArray Categories
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getCategories", Handle);
                    IntPtr handle = CoreRT_UtilityAssetType_getCategories(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, handle, errorInfo);
                    // The native array handle is wrapped by CoreArray.PrivateCreateFromHandle
                    // before the error is checked.
                    CoreArray result = CoreArray.PrivateCreateFromHandle(handle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe int Code
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getCode", Handle);
                    int result = CoreRT_UtilityAssetType_getCode(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe CoreUtilityContainerSplitPolicy ContainerSplitPolicy
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getContainerSplitPolicy", Handle);
                    // Like the other enum getters, this returns the native value unchanged once
                    // CheckError has passed.
                    CoreUtilityContainerSplitPolicy result = CoreRT_UtilityAssetType_getContainerSplitPolicy(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe double ContainerViewScale
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getContainerViewScale", Handle);
                    // Returned as the raw double from native code; no scaling or validation
                    // happens here.
                    double result = CoreRT_UtilityAssetType_getContainerViewScale(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        /// <summary>
        /// Assigned only in the constructors and used by PrivateDestroyHandle to remove this
        /// wrapper's table entry.
        /// </summary>
        public long InstanceId {get; private set;}

        public unsafe CoreUtilityConnectivityPolicy LinearConnectivityPolicy
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getLinearConnectivityPolicy", Handle);
                    CoreUtilityConnectivityPolicy result = CoreRT_UtilityAssetType_getLinearConnectivityPolicy(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getName", Handle);
                    var result = CoreRT_UtilityAssetType_getName(this, &errorInfo);
                    // The CoreInteropString is converted to a managed string right after the call,
                    // before tracing ends and errors are checked.
                    string __result_converted = Interop.ConvertString(result);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return __result_converted;
                }
            }
        }

        public unsafe CoreUtilityTerminalConfiguration TerminalConfiguration
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetType_getTerminalConfiguration", Handle);
                    IntPtr handle = CoreRT_UtilityAssetType_getTerminalConfiguration(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, handle, errorInfo);
                    // Wrapping goes through
                    // CoreUtilityTerminalConfiguration.PrivateCreateFromHandle, so identity and
                    // zero-handle handling follow that type's rules.
                    CoreUtilityTerminalConfiguration result = CoreUtilityTerminalConfiguration.PrivateCreateFromHandle(handle);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        /// <summary>
        /// Called from PrivateDestroyHandle with this wrapper and from FromReferenceTable with a
        /// raw surplus handle for an object that is already wrapped.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_UtilityAssetType_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getAssociationDeletionSemantics", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUtilityAssociationDeletionSemantics CoreRT_UtilityAssetType_getAssociationDeletionSemantics(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getAssociationRole", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUtilityAssociationRole CoreRT_UtilityAssetType_getAssociationRole(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getCategories", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_UtilityAssetType_getCategories(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getCode", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern int CoreRT_UtilityAssetType_getCode(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getContainerSplitPolicy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUtilityContainerSplitPolicy CoreRT_UtilityAssetType_getContainerSplitPolicy(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getContainerViewScale", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_UtilityAssetType_getContainerViewScale(IntPtr thisHandle, IntPtr* outErrorHandle);


        /// <summary>
        /// Read when a wrapper is built from a handle of unknown id and in PrivateCreateFromHandle,
        /// to key the reference table.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getInstanceId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_UtilityAssetType_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getLinearConnectivityPolicy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUtilityConnectivityPolicy CoreRT_UtilityAssetType_getLinearConnectivityPolicy(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_UtilityAssetType_getName(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetType_getTerminalConfiguration", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_UtilityAssetType_getTerminalConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);


    }
}
