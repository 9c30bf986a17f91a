/*
 * Wraps a native floor facility object in a .NET class that reads its id, name, geometry, levels
 * and site through native calls, and keeps one wrapper per native instance id. A static reference
 * table keyed by InstanceId lets PrivateCreateFromHandle hand back the wrapper already registered
 * for a native object and destroy the extra handle. PrivateDestroyHandle removes the table entry
 * before it releases the native object. Each wrapper can also hold a weak reference to one
 * higher-level owner, which CreateInstanceOwner builds on demand and FromInstanceId finds again
 * from an id. Every native-backed getter runs the same steps: trace the call, invoke the native
 * function, convert the result, keep the wrapper alive, then raise any native error.
 */
using Esri.ArcGISRuntime.Internal;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    unsafe internal sealed class CoreFloorFacility : CoreWrapperBase, ICoreInstanceId
    {
        #region destroy

        /// <summary>
        /// Releases the native object behind a handle. It is called when the wrapper is disposed,
        /// and also when a handle for an already wrapped object is dropped.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_destroy", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static void CoreRT_FloorFacility_destroy
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion destroy

        #region getFacilityId

        /// <summary>
        /// Returns the facility id as an interop string, which the FacilityId getter converts to a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getFacilityId", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static CoreInteropString CoreRT_FloorFacility_getFacilityId
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getFacilityId

        #region getGeometry

        /// <summary>
        /// Returns a raw geometry handle, which the Geometry getter wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getGeometry", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static System.IntPtr CoreRT_FloorFacility_getGeometry
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getGeometry

        #region getInstanceId

        /// <summary>
        /// Returns the native instance id, which serves as this class's key in the reference table.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getInstanceId", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static long CoreRT_FloorFacility_getInstanceId
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getInstanceId

        #region getLevels

        /// <summary>
        /// Returns a raw array handle for the facility's levels.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getLevels", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static System.IntPtr CoreRT_FloorFacility_getLevels
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getLevels

        #region getName

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getName", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static CoreInteropString CoreRT_FloorFacility_getName
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getName

        #region getSite

        /// <summary>
        /// Returns a raw site handle, which the Site getter wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorFacility_getSite", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static System.IntPtr CoreRT_FloorFacility_getSite
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getSite

        /// <summary>
        /// Held weakly so that the wrapper does not keep its owner alive. Once the owner is
        /// collected, Target becomes null and a new owner can be attached or created.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// This table is static, so all facility wrappers share it. It maps instance ids to live
        /// wrappers, so repeated handles for the same native object resolve to one wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreFloorFacility> _referenceTable = new ReferenceLookupTable<CoreFloorFacility>();

        #region Private constructors and destroy

        /// <summary>
        /// With a zero handle, RegisterInstance does nothing, so InstanceId stays 0 and the wrapper
        /// never enters the table.
        /// </summary>
        private CoreFloorFacility(System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an id the caller has already fetched, which saves a second native getInstanceId
        /// call.
        /// </summary>
        private CoreFloorFacility(System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// When a wrapper for this id already exists, the new handle is surplus. It is destroyed
        /// here, so only the existing wrapper's handle stays alive, and that wrapper is returned.
        /// Null means the caller must build a new wrapper around the handle.
        /// </summary>
        private static CoreFloorFacility? FromReferenceTable(System.IntPtr handle, long instanceId)
        {
            CoreFloorFacility? instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_destroy", handle);
                CoreRT_FloorFacility_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true);

                return instance;
            }

            return null;
        }

        /// <summary>
        /// The check and the assignment run under the same lock used by CreateNewInstanceOwner and
        /// PrivateDestroyHandle. A second live owner is rejected, but an owner that has been
        /// collected may be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new System.ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new System.InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Takes a lock-free fast path when a live owner of type T is already attached. Otherwise
        /// it falls through to the locked path.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CoreFloorFacility, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T? instance = _instanceOwner?.Target as T;
            return instance ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// Checks the owner again inside the lock, because another thread may have created it after
        /// the unlocked check. An owner that is alive but not of type T gets replaced by the newly
        /// created one. A null result from createMethod throws ArgumentException.
        /// </summary>
        private T CreateNewInstanceOwner<T>(System.Func<CoreFloorFacility, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                T? instance = _instanceOwner?.Target as T;
                if (instance != null)
                {
                    return instance;
                }

                instance = createMethod(this);
                if (instance == null)
                {
                    throw new System.ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new System.WeakReference(instance);
                return instance;
            }
        }

        /// <summary>
        /// Returns null in three cases: no wrapper is registered for the id, its owner has been
        /// collected, or the owner is not of type T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId)
            where T : class, ICoreInstanceOwner
        {            
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(System.IntPtr handle)
        {
            if (handle != System.IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Calls the native getter directly on a raw handle. It runs before any wrapper exists, so
        /// there is no GC.KeepAlive step here.
        /// </summary>
        private static long GetCoreInstanceId(System.IntPtr handle)
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getInstanceId", handle);
            var retVal = CoreRT_FloorFacility_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return retVal;
        }

        #endregion

        /// <summary>
        /// Clears the owner and unregisters the id before the native destroy. After that,
        /// PrivateCreateFromHandle can no longer return this wrapper for its id. The handle is then
        /// set to zero, so a second call takes the else branch and reports no error. Errors from
        /// the destroy go back to the caller through errorInfoHandle and are not checked here.
        /// </summary>
        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            if (Handle != System.IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_destroy", Handle);
                CoreRT_FloorFacility_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                SetHandle(System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle yields null. Otherwise the id decides the outcome: if a second handle
        /// arrives for an object whose id is already registered, the existing wrapper is returned
        /// and the second handle is destroyed.
        /// </summary>
        internal static CoreFloorFacility? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFloorFacility? retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                retVal = FromReferenceTable(handle, instanceId) ?? new CoreFloorFacility(handle, instanceId);
            }

            return retVal;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips both the zero-handle check and the table
        /// lookup. It always constructs and registers a new wrapper.
        /// </summary>
        internal static CoreFloorFacility PrivateCreateFromHandleInternal_CoreFloorFacility(System.IntPtr handle, long instanceId)
        {
            CoreFloorFacility createdObject = new CoreFloorFacility(handle, instanceId);
            return createdObject;
        }

        public string FacilityId
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getFacilityId", Handle);
                var result = Interop.ConvertString(CoreRT_FloorFacility_getFacilityId(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // finalized and have its handle destroyed while the call is still running.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// The returned handle is converted to a CoreGeometry before CheckError runs, so the
        /// wrapper exists even if an error is then thrown.
        /// </summary>
        public CoreGeometry Geometry
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getGeometry", Handle);
                var result = CoreRT_FloorFacility_getGeometry(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreGeometry.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Set only by a constructor or by RegisterInstance. It stays 0 for a wrapper built from a
        /// zero handle.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// The levels come back as a generic CoreArray wrapper, not as typed CoreFloorLevel
        /// objects.
        /// </summary>
        public CoreArray Levels
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getLevels", Handle);
                var result = CoreRT_FloorFacility_getLevels(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreArray.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        public string Name
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getName", Handle);
                var result = Interop.ConvertString(CoreRT_FloorFacility_getName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// The site handle goes through CoreFloorSite.PrivateCreateFromHandle, which turns it into
        /// a site wrapper.
        /// </summary>
        public CoreFloorSite Site
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorFacility_getSite", Handle);
                var result = CoreRT_FloorFacility_getSite(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreFloorSite.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }
    }
}
