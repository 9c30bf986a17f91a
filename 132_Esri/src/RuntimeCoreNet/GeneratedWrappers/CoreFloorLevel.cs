/*
 * Wraps a native floor level object in a .NET class that exposes its facility, geometry, ids,
 * names, level number, vertical order and a read-write visibility flag. A static reference table
 * keyed by InstanceId keeps one wrapper per native instance id. PrivateCreateFromHandle reuses a
 * registered wrapper and destroys the duplicate handle, and PrivateDestroyHandle unregisters the
 * id before releasing the native object. A weakly held owner object can be attached once, created
 * lazily through CreateInstanceOwner, or found from an id through FromInstanceId. Property
 * accessors trace each native call, keep the wrapper alive across it, and check the native error
 * slot last.
 */
using Esri.ArcGISRuntime.Internal;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    unsafe internal sealed class CoreFloorLevel : CoreWrapperBase, ICoreInstanceId
    {
        #region destroy

        /// <summary>
        /// Frees the native level for a handle. It is used both during disposal and when a
        /// duplicate handle is discarded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_destroy", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static void CoreRT_FloorLevel_destroy
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion destroy

        #region getFacility

        /// <summary>
        /// Returns a raw handle to the facility that contains this level. The Facility getter
        /// resolves it through CoreFloorFacility's own reference table.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getFacility", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static System.IntPtr CoreRT_FloorLevel_getFacility
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getFacility

        #region getGeometry

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getGeometry", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static System.IntPtr CoreRT_FloorLevel_getGeometry
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getGeometry

        #region getInstanceId

        /// <summary>
        /// Returns the id that keys this level in the reference table.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getInstanceId", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static long CoreRT_FloorLevel_getInstanceId
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getInstanceId

        #region getIsVisible

        /// <summary>
        /// Visibility is passed across the native boundary as an sbyte, not a bool: zero means
        /// false and any other value means true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getIsVisible", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static sbyte CoreRT_FloorLevel_getIsVisible
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getIsVisible

        #region getLevelId

        /// <summary>
        /// The three string getters (LevelId, LongName, ShortName) return interop strings, which
        /// Interop.ConvertString turns into managed strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getLevelId", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static CoreInteropString CoreRT_FloorLevel_getLevelId
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getLevelId

        #region getLevelNumber

        /// <summary>
        /// Returns the level number as a plain 32-bit integer with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getLevelNumber", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static int CoreRT_FloorLevel_getLevelNumber
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getLevelNumber

        #region getLongName

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getLongName", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static CoreInteropString CoreRT_FloorLevel_getLongName
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getLongName

        #region getShortName

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getShortName", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static CoreInteropString CoreRT_FloorLevel_getShortName
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getShortName

        #region getVerticalOrder

        /// <summary>
        /// Returns the vertical order as a plain 32-bit integer, read separately from the level
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_getVerticalOrder", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static int CoreRT_FloorLevel_getVerticalOrder
        (
            System.IntPtr thisHandle, System.IntPtr* outErrorHandle
        );

        #endregion getVerticalOrder

        #region setIsVisible

        /// <summary>
        /// Takes the new visibility as an sbyte: the setter passes 1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FloorLevel_setIsVisible", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2")]
        private extern static void CoreRT_FloorLevel_setIsVisible
        (
            System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle
        );

        #endregion setIsVisible

        /// <summary>
        /// Weak so that the level wrapper never keeps its owner from being collected. A dead target
        /// counts as having no owner.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// Shared by every CoreFloorLevel wrapper. It maps a native instance id to the one wrapper
        /// registered for it.
        /// </summary>
        private static ReferenceLookupTable<CoreFloorLevel> _referenceTable = new ReferenceLookupTable<CoreFloorLevel>();

        #region Private constructors and destroy

        /// <summary>
        /// Fetches the id from native code only when the handle is non-zero. A zero handle leaves
        /// InstanceId at 0 and unregistered.
        /// </summary>
        private CoreFloorLevel(System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Uses an id the caller already has and registers right away, which avoids a second
        /// getInstanceId call.
        /// </summary>
        private CoreFloorLevel(System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// A hit means the native object is already wrapped. The incoming handle is destroyed so
        /// that only the registered wrapper's handle remains, and that wrapper is returned. A miss
        /// returns null, so the caller builds a new wrapper.
        /// </summary>
        private static CoreFloorLevel? FromReferenceTable(System.IntPtr handle, long instanceId)
        {
            CoreFloorLevel? instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_destroy", handle);
                CoreRT_FloorLevel_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true);

                return instance;
            }

            return null;
        }

        /// <summary>
        /// A null argument throws ArgumentNullException. A live existing owner throws
        /// InvalidOperationException. The check and the store share one lock, so two callers cannot
        /// both succeed.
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
        /// Returns the current owner without locking when it is alive and of type T. In every other
        /// case it defers to the locked creation path.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CoreFloorLevel, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T? instance = _instanceOwner?.Target as T;
            return instance ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// Repeats the owner check under the lock, so concurrent callers end up with a single
        /// created owner. A live owner of another type is overwritten. If createMethod returns
        /// null, ArgumentException is thrown and the previous reference is left in place.
        /// </summary>
        private T CreateNewInstanceOwner<T>(System.Func<CoreFloorLevel, T> createMethod) where T : class, ICoreInstanceOwner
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
        /// Resolves an id to its owner through the shared table. The result is null when the id is
        /// unregistered, the owner is gone, or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId)
            where T : class, ICoreInstanceOwner
        {            
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Only reachable from the one-argument constructor. It is skipped entirely for a zero
        /// handle.
        /// </summary>
        private void RegisterInstance(System.IntPtr handle)
        {
            if (handle != System.IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Works on a raw handle before any wrapper exists, so it has no wrapper to keep alive.
        /// </summary>
        private static long GetCoreInstanceId(System.IntPtr handle)
        {
            System.IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getInstanceId", handle);
            var retVal = CoreRT_FloorLevel_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return retVal;
        }

        #endregion

        /// <summary>
        /// Drops the owner reference under the lock and removes the id from the table. Only then
        /// does it destroy the native level and zero the handle, so a repeated call just writes a
        /// zero error handle. Error reporting is left to the caller through errorInfoHandle.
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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_destroy", Handle);
                CoreRT_FloorLevel_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                SetHandle(System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so this override has nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Example: two handles A and B that report the same id. Handle A creates and registers a
        /// wrapper. Handle B finds that wrapper in the table, so B is destroyed and the wrapper
        /// from A is returned. A zero handle returns null.
        /// </summary>
        internal static CoreFloorLevel? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFloorLevel? retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                retVal = FromReferenceTable(handle, instanceId) ?? new CoreFloorLevel(handle, instanceId);
            }

            return retVal;
        }

        /// <summary>
        /// Always builds and registers a fresh wrapper, with no zero-handle check and no table
        /// lookup.
        /// </summary>
        internal static CoreFloorLevel PrivateCreateFromHandleInternal_CoreFloorLevel(System.IntPtr handle, long instanceId)
        {
            CoreFloorLevel createdObject = new CoreFloorLevel(handle, instanceId);
            return createdObject;
        }

        /// <summary>
        /// Converts the facility handle through CoreFloorFacility.PrivateCreateFromHandle. Repeated
        /// reads for the same facility therefore return the facility wrapper already registered for
        /// that id.
        /// </summary>
        public CoreFloorFacility Facility
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getFacility", Handle);
                var result = CoreRT_FloorLevel_getFacility(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreFloorFacility.PrivateCreateFromHandle(result);
                // Keeps this wrapper reachable until the native call has finished, so its handle
                // is not destroyed by finalization while native code is still using it.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// The geometry wrapper is created before CheckError runs, so it already exists if the call
        /// then throws.
        /// </summary>
        public CoreGeometry Geometry
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getGeometry", Handle);
                var result = CoreRT_FloorLevel_getGeometry(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var returnValue = CoreGeometry.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Assigned only in a constructor or in RegisterInstance. It is the key used for
        /// unregistering in PrivateDestroyHandle.
        /// </summary>
        public long InstanceId { get; private set; }

        public bool IsVisible
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getIsVisible", Handle);
                // Any non-zero sbyte from native code reads as visible.
                var result = CoreRT_FloorLevel_getIsVisible(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
            set
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_setIsVisible", Handle);
                // Maps true to 1 and false to 0 before the native call.
                CoreRT_FloorLevel_setIsVisible(this, value ? (sbyte)1 : (sbyte)0, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                // A native error raised by the setter surfaces here, after the call has already
                // been made.
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// The string is converted inside the native call expression, before the trace ends and
        /// before the error check runs.
        /// </summary>
        public string LevelId
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getLevelId", Handle);
                var result = Interop.ConvertString(CoreRT_FloorLevel_getLevelId(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public int LevelNumber
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getLevelNumber", Handle);
                var result = CoreRT_FloorLevel_getLevelNumber(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public string LongName
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getLongName", Handle);
                var result = Interop.ConvertString(CoreRT_FloorLevel_getLongName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public string ShortName
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getShortName", Handle);
                var result = Interop.ConvertString(CoreRT_FloorLevel_getShortName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Passes the native integer through unchanged. The value is independent of LevelNumber and
        /// is read by a separate native call.
        /// </summary>
        public int VerticalOrder
        {
            get
            {
                System.IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorLevel_getVerticalOrder", Handle);
                var result = CoreRT_FloorLevel_getVerticalOrder(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }
    }
}
