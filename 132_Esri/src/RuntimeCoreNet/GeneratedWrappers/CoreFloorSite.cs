/*
 * Wraps a native floor-site object and exposes its name, site id, geometry and facilities through
 * P/Invoke getters. It follows the same scheme as CoreFloorManager: a static table keyed by native
 * instance id so repeated handles to one native object resolve to one wrapper, a weakly held owner
 * object, and getters that trace, call native code, convert or wrap the result, keep the wrapper
 * alive, then pass the error handle to Interop.CheckError. It registers no native callbacks, so
 * its callback cleanup has nothing to do.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime;
using System.Security;
#pragma warning disable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreFloorSite
        : CoreWrapperBase
        , ICoreInstanceId
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorSite_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorSite_getFacilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorSite_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_FloorSite_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Strings come back as CoreInteropString values that Interop.ConvertString turns into
        /// managed strings before the error check.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_FloorSite_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_FloorSite_getSiteId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Queries the id natively and registers only for a non-zero handle; with zero, InstanceId
        /// stays 0.
        /// </summary>
        private CoreFloorSite(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the id is already known, so no extra native getInstanceId call is made.
        /// </summary>
        private CoreFloorSite(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Weak so this wrapper does not keep its owner alive; a collected owner reads as a null
        /// Target.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// Throws for null or while a live owner is attached; a collected owner may be replaced.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference is null)
                throw new ArgumentNullException(nameof(reference));

            lock (this)
            {
                if (_instanceOwner?.Target is not null)
                    throw new InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Unlocked fast path; CreateNewInstanceOwner rechecks under the lock so racing callers get
        /// one owner, and an owner of another type is replaced.
        /// </summary>
        internal T? CreateInstanceOwner<T>(Func<CoreFloorSite, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var existing = _instanceOwner?.Target as T;
            return existing ?? CreateNewInstanceOwner(createMethod);
        }

        private T? CreateNewInstanceOwner<T>(Func<CoreFloorSite, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // OK to lock as this is not intended for public consumption
            lock (this)
            {
                var existing = _instanceOwner?.Target as T;
                if (existing is not null)
                    return existing;

                var result = createMethod(this);
                if (result is null)
                    throw new ArgumentException(nameof(createMethod));

                _instanceOwner = new System.WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// When a wrapper already exists for the id, the incoming duplicate handle is destroyed and
        /// the existing wrapper returned; null leaves the handle for a new wrapper.
        /// </summary>
        private static unsafe CoreFloorSite? FromReferenceTable(IntPtr handle, long instanceId)
        {
            var item = _referenceTable.GetInstance(instanceId);
            if (item is not null)
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_destroy", handle);
                CoreRT_FloorSite_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);

                return item;
            }

            return null;
        }

        /// <summary>
        /// Null when the id is unregistered, its owner was collected, or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Keyed by native instance id and shared by every CoreFloorSite wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreFloorSite> _referenceTable = new ReferenceLookupTable<CoreFloorSite>();

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_getInstanceId", handle);
            var __result = CoreRT_FloorSite_getInstanceId(handle, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            Interop.CheckError(errorHandle);

            return __result;
        }

        /// <summary>
        /// Removes the owner and table entry before destroying the native object, then zeroes the
        /// handle so a repeat call only writes a default error output.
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

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_destroy", Handle);
                CoreRT_FloorSite_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = default;
            }
        }

        /// <summary>
        /// Empty because this type sets no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Zero gives null; otherwise a registered wrapper with the same id is reused, so two site
        /// handles with id 7 yield one wrapper and the second handle is destroyed.
        /// </summary>
        internal static CoreFloorSite? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFloorSite? result = null;

            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId);
                if (result is null)
                    result = new CoreFloorSite(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Always builds a new wrapper without consulting the table.
        /// </summary>
        internal static CoreFloorSite PrivateCreateFromHandleInternal_CoreFloorSite(IntPtr handle, long instanceId)
        {
            return new CoreFloorSite(handle, instanceId);
        }

        /// <summary>
        /// Wraps the returned array handle before the error check; GC.KeepAlive holds the wrapper
        /// until the native call has finished.
        /// </summary>
        public unsafe CoreArray Facilities
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_getFacilities", Handle);
                var ____result = CoreRT_FloorSite_getFacilities(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreArray.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        /// <summary>
        /// Same sequence, wrapping the result with CoreGeometry.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreGeometry Geometry
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_getGeometry", Handle);
                var ____result = CoreRT_FloorSite_getGeometry(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreGeometry.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public long InstanceId { get; private set; }

        /// <summary>
        /// The string is converted before the error check, and the trace logs IntPtr.Zero since no
        /// handle is returned.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_getName", Handle);
                var __result = Interop.ConvertString(CoreRT_FloorSite_getName(this, &errorHandle));

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public unsafe string SiteId
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorSite_getSiteId", Handle);
                var __result = Interop.ConvertString(CoreRT_FloorSite_getSiteId(this, &errorHandle));

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }
    }
}
