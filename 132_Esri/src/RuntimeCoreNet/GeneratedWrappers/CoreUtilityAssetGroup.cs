/*
 * Wraps a native utility asset group and, through a static table keyed by the instance id the
 * native side reports, reuses an existing wrapper when another handle to the same native object
 * arrives; the surplus handle is destroyed. Each wrapper also holds a weak link to one
 * higher-level owner object, which is set explicitly or created on demand and can be found again
 * from an instance id. Disposal clears the owner, removes the table entry and then destroys the
 * native object. The properties and GetAssetType read data through native calls and check the
 * error slot afterwards.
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
    internal sealed partial class CoreUtilityAssetGroup : CoreWrapperBase, ICoreInstanceId
    {

        /// <summary>
        /// Weak, so the wrapper never keeps its owner alive; once the owner is collected, Target
        /// reads null and a new owner may be set or created.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Shared by all wrappers of this type; the constructors add entries, PrivateDestroyHandle
        /// removes them, and lookups go by InstanceId.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityAssetGroup> _referenceTable = new ReferenceLookupTable<CoreUtilityAssetGroup>();

        /// <summary>
        /// Fetches the instance id from the native object before registering; a zero handle leaves
        /// InstanceId at 0 and the wrapper unregistered.
        /// </summary>
        private CoreUtilityAssetGroup(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already knows the id, which avoids the native id query.
        /// </summary>
        private CoreUtilityAssetGroup(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Refuses to replace a live owner, but an owner that has been collected may be replaced.
        /// Example: while owner A is alive, setting B throws; after A is collected, setting B
        /// succeeds.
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
        /// Reads the weak target without locking first. Only when no live owner of type T exists
        /// does it take the lock in CreateNewInstanceOwner, so a live owner of another type counts
        /// as missing and is replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreUtilityAssetGroup, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            return (_instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod));
        }

        private T CreateNewInstanceOwner<T>(Func<CoreUtilityAssetGroup, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            // Re-reads the owner under the lock, so when two threads race here only the first runs
            // createMethod and the second returns its result.
            lock (this)
            {
                T owner = _instanceOwner?.Target as T;
                if (owner != null)
                {
                    return owner;
                }
                owner = createMethod.Invoke(this);
                // A factory that returns null is treated as an error, and the previous weak
                // reference is left unchanged.
                if (owner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        /// <summary>
        /// If a wrapper for this id is already registered, the incoming handle is surplus: it is
        /// destroyed, and the registered wrapper, which keeps its own handle, is returned. If the
        /// id is not registered, this returns null and leaves the handle untouched for the caller
        /// to wrap.
        /// </summary>
        private static unsafe CoreUtilityAssetGroup FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreUtilityAssetGroup coreObject = _referenceTable.GetInstance(instanceId);
            if (coreObject != null)
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_destroy", handle);
                    CoreRT_UtilityAssetGroup_destroy(handle, &errorInfo);
                    InteropTrace.Log.HandleDestroyed(callId, handle);
                }
                Interop.CheckError(errorInfo);
                return coreObject;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, when that wrapper's owner is
        /// unset or collected, or when the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static and takes a raw handle because it runs before any wrapper exists, both from the
        /// constructor and from PrivateCreateFromHandle.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfo = default(IntPtr);
            long callId;
            {
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_getInstanceId", handle);
                long result = CoreRT_UtilityAssetGroup_getInstanceId(handle, &errorInfo);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                Interop.CheckError(errorInfo);
                return result;
            }
        }

        /// <summary>
        /// The table entry is removed before the native destroy, so a lookup cannot hand out a
        /// wrapper whose handle is being released. The handle is then zeroed, so a repeated call
        /// takes the else branch, which only writes a zero error.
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
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_destroy", Handle);
                    CoreRT_UtilityAssetGroup_destroy(this, errorInfoHandle);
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
        /// This wrapper registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }

        /// <summary>
        /// Example: two native calls return different handles for one object with instance id 42.
        /// The first call finds nothing in the table and builds a wrapper registered under 42. The
        /// second finds that wrapper, destroys its own handle and returns the first wrapper, so
        /// both callers share one object.
        /// </summary>
        internal static CoreUtilityAssetGroup PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityAssetGroup obj = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                obj = FromReferenceTable(handle, instanceId) ?? new CoreUtilityAssetGroup(handle, instanceId);
            }
            return obj;
        }

        /// <summary>
        /// Skips the table lookup; the new wrapper registers itself under the given id.
        /// </summary>
        internal static CoreUtilityAssetGroup PrivateCreateFromHandleInternal_CoreUtilityAssetGroup(IntPtr handle, long instanceId)
        {
            return new CoreUtilityAssetGroup(handle, instanceId);
        }

        public unsafe CoreArray AssetTypes
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_getAssetTypes", Handle);
                    IntPtr handle = CoreRT_UtilityAssetGroup_getAssetTypes(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, handle, errorInfo);
                    // The returned handle is wrapped by CoreArray.PrivateCreateFromHandle before
                    // the error check runs.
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
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_getCode", Handle);
                    int result = CoreRT_UtilityAssetGroup_getCode(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
        }

        /// <summary>
        /// Set only by the constructors; PrivateDestroyHandle uses it to remove this wrapper's
        /// table entry.
        /// </summary>
        public long InstanceId {get; private set;}

        public unsafe string Name
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_getName", Handle);
                    var result = CoreRT_UtilityAssetGroup_getName(this, &errorInfo);
                    // The native string is converted to a managed string before tracing ends and
                    // errors are checked.
                    string __result_converted = Interop.ConvertString(result);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return __result_converted;
                }
            }
        }

        public unsafe CoreUtilityAssetType GetAssetType(string name)
        {
            IntPtr errorInfo = default(IntPtr);
            long callId;
            {
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssetGroup_getAssetType", Handle);
                // The name is marshalled as UTF-8 per the import declaration. The result goes
                // through CoreUtilityAssetType.PrivateCreateFromHandle, which yields null for a
                // zero handle and reuses the registered asset type wrapper for the same instance
                // id.
                IntPtr handle = CoreRT_UtilityAssetGroup_getAssetType(this, Interop.PassStringToCore(name), &errorInfo);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfo);
                CoreUtilityAssetType result = CoreUtilityAssetType.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfo);
                return result;
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetGroup_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_UtilityAssetGroup_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetGroup_getAssetTypes", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_UtilityAssetGroup_getAssetTypes(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetGroup_getCode", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern int CoreRT_UtilityAssetGroup_getCode(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetGroup_getInstanceId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_UtilityAssetGroup_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssetGroup_getName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_UtilityAssetGroup_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_UtilityAssetGroup_getAssetType(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);



    }
}
