/*
 * Wraps a native geo model handle for managed code. Each property and method opens a trace entry,
 * calls an imported native entry point with the wrapper's handle, keeps the wrapper reachable
 * until the call returns, and then lets Interop.CheckError turn the native error handle into an
 * exception. Handles coming back from native code pass through PrivateCreateFromHandle. It looks
 * up a static table keyed by the native instance id, so one native object maps to one managed
 * wrapper, and it picks the Map or Scene subclass from the reported object type. Each wrapper can
 * carry a weakly held instance owner. Three native notifications reach managed listeners through
 * static unmanaged entry points, which find the wrapper through a weak GCHandle and the listener
 * through a weak reference; DisposeCallbacks unregisters them, and PrivateDestroyHandle removes
 * the wrapper from the table before destroying the native object.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreGeoModel : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        #region public methods

        /// <summary>
        /// Every accessor in this region follows one sequence: open a trace entry, call native code
        /// with this wrapper as its handle, close the trace, wrap any returned handle, call
        /// GC.KeepAlive, and only then let CheckError throw. GC.KeepAlive keeps the wrapper, and so
        /// its native handle, reachable until the native call has returned. Without it the
        /// collector could reclaim the wrapper while native code is still using the handle.
        /// </summary>
        public unsafe CoreBasemap Basemap
        {
            get
            {
                // Native code writes the error handle through a pointer to this local. It is read
                // only after tracing and the keep-alive.
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getBasemap", Handle);
                var interopVarRetVal_6 = CoreRT_GeoModel_getBasemap(this, &outErrorHandle);
                // The returned handle is logged along with the error handle, so the trace records
                // which native object came back.
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_6, outErrorHandle);
                // The handle is wrapped before the error check runs, so it already sits inside a
                // managed wrapper when CheckError is called.
                var retVal = CoreBasemap.PrivateCreateFromHandle(interopVarRetVal_6);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            // The setter passes value as a handle and keeps both this wrapper and value alive
            // until the native call returns, since either could otherwise be collected during the
            // call.
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setBasemap", Handle);
                CoreRT_GeoModel_setBasemap(this, value, &outErrorHandle);
                // A setter returns no handle, so the trace is closed with IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Bookmarks, like OperationalLayers and Tables, crosses the boundary as a CoreVector
        /// handle in both directions.
        /// </summary>
        public unsafe CoreVector Bookmarks
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getBookmarks", Handle);
                var interopVarRetVal_14 = CoreRT_GeoModel_getBookmarks(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_14, outErrorHandle);
                var retVal = CoreVector.PrivateCreateFromHandle(interopVarRetVal_14);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setBookmarks", Handle);
                CoreRT_GeoModel_setBookmarks(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Readable and writable; the getter wraps whatever floor definition handle native code
        /// returns.
        /// </summary>
        public unsafe CoreGeoModelFloorDefinition FloorDefinition
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getFloorDefinition", Handle);
                var interopVarRetVal_16 = CoreRT_GeoModel_getFloorDefinition(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_16, outErrorHandle);
                var retVal = CoreGeoModelFloorDefinition.PrivateCreateFromHandle(interopVarRetVal_16);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setFloorDefinition", Handle);
                CoreRT_GeoModel_setFloorDefinition(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Get-only: no setter entry point is imported for the floor manager.
        /// </summary>
        public unsafe CoreFloorManager FloorManager
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getFloorManager", Handle);
                var interopVarRetVal_20 = CoreRT_GeoModel_getFloorManager(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_20, outErrorHandle);
                var retVal = CoreFloorManager.PrivateCreateFromHandle(interopVarRetVal_20);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Get-only, following the same call, wrap, keep-alive and check sequence as the accessors
        /// above.
        /// </summary>
        public unsafe CoreGeotriggersInfo GeotriggersInfo
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getGeotriggersInfo", Handle);
                var interopVarRetVal_21 = CoreRT_GeoModel_getGeotriggersInfo(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_21, outErrorHandle);
                var retVal = CoreGeotriggersInfo.PrivateCreateFromHandle(interopVarRetVal_21);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// The viewpoint is exchanged as a handle in both directions, and the setter also keeps
        /// value alive for the duration of the call.
        /// </summary>
        public unsafe CoreViewpoint InitialViewpoint
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getInitialViewpoint", Handle);
                var interopVarRetVal_24 = CoreRT_GeoModel_getInitialViewpoint(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_24, outErrorHandle);
                var retVal = CoreViewpoint.PrivateCreateFromHandle(interopVarRetVal_24);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setInitialViewpoint", Handle);
                CoreRT_GeoModel_setInitialViewpoint(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Set once, from the native instance id, in either constructor. It is the key under which
        /// this wrapper sits in _referenceTable, and PrivateDestroyHandle uses it to unregister. It
        /// stays 0 when RegisterInstance receives a zero handle.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// The item is exchanged as a CoreItem handle, and the setter keeps value alive for the
        /// duration of the call.
        /// </summary>
        public unsafe CoreItem Item
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getItem", Handle);
                var interopVarRetVal_26 = CoreRT_GeoModel_getItem(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_26, outErrorHandle);
                var retVal = CoreItem.PrivateCreateFromHandle(interopVarRetVal_26);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setItem", Handle);
                CoreRT_GeoModel_setItem(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Get-only. Each read makes a new native call and wraps the handle it returns.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getLoadError", Handle);
                var interopVarRetVal_30 = CoreRT_GeoModel_getLoadError(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_30, outErrorHandle);
                var retVal = CoreError.PrivateCreateFromHandle(interopVarRetVal_30);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Load settings are exchanged as a handle in both directions, following the same pattern
        /// as the other settable properties.
        /// </summary>
        public unsafe CoreLoadSettings LoadSettings
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getLoadSettings", Handle);
                var interopVarRetVal_36 = CoreRT_GeoModel_getLoadSettings(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_36, outErrorHandle);
                var retVal = CoreLoadSettings.PrivateCreateFromHandle(interopVarRetVal_36);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setLoadSettings", Handle);
                CoreRT_GeoModel_setLoadSettings(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// An enum comes straight back from native code, so there is no handle to wrap and the
        /// trace is closed with IntPtr.Zero.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getLoadStatus", Handle);
                var retVal = CoreRT_GeoModel_getLoadStatus(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Internal. PrivateCreateFromHandle makes the same native query on a raw pointer, before
        /// any wrapper exists, to choose between the Map and Scene subclasses.
        /// </summary>
        internal unsafe CoreGeoModelType ObjectType
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getObjectType", Handle);
                var retVal = CoreRT_GeoModel_getObjectType(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Operational layers are exchanged as a CoreVector handle. The setter hands native code
        /// the handle of the vector passed in.
        /// </summary>
        public unsafe CoreVector OperationalLayers
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getOperationalLayers", Handle);
                var interopVarRetVal_44 = CoreRT_GeoModel_getOperationalLayers(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_44, outErrorHandle);
                var retVal = CoreVector.PrivateCreateFromHandle(interopVarRetVal_44);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setOperationalLayers", Handle);
                CoreRT_GeoModel_setOperationalLayers(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Get-only: no setter entry point is imported for the spatial reference.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getSpatialReference", Handle);
                var interopVarRetVal_46 = CoreRT_GeoModel_getSpatialReference(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_46, outErrorHandle);
                var retVal = CoreSpatialReference.PrivateCreateFromHandle(interopVarRetVal_46);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Tables are exchanged as a CoreVector handle in both directions.
        /// </summary>
        public unsafe CoreVector Tables
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getTables", Handle);
                var interopVarRetVal_47 = CoreRT_GeoModel_getTables(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_47, outErrorHandle);
                var retVal = CoreVector.PrivateCreateFromHandle(interopVarRetVal_47);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setTables", Handle);
                CoreRT_GeoModel_setTables(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Get-only, and wrapped as a CoreArray rather than a CoreVector.
        /// </summary>
        public unsafe CoreArray TransportationNetworks
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getTransportationNetworks", Handle);
                var interopVarRetVal_49 = CoreRT_GeoModel_getTransportationNetworks(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_49, outErrorHandle);
                var retVal = CoreArray.PrivateCreateFromHandle(interopVarRetVal_49);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// The native string result is converted by Interop.ConvertString in the same expression as
        /// the call, before the trace is closed. The trace therefore logs IntPtr.Zero, not a
        /// handle.
        /// </summary>
        public unsafe string UnusedJSON
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getUnusedJSON", Handle);
                var retVal = Interop.ConvertString(CoreRT_GeoModel_getUnusedJSON(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Same string conversion as UnusedJSON: the native string is converted inside the call
        /// expression, and no handle is logged.
        /// </summary>
        public unsafe string Version
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getVersion", Handle);
                var retVal = Interop.ConvertString(CoreRT_GeoModel_getVersion(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return retVal;
            }
        }

        /// <summary>
        /// Forwards to native code and returns nothing. The only managed effect is a possible
        /// exception from CheckError.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_cancelLoad", Handle);
            CoreRT_GeoModel_cancelLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>
        /// The cloned handle goes through PrivateCreateFromHandle, so the result is a CoreMap or
        /// CoreScene according to the native object type. If the clone reports an instance id
        /// already in the table, the existing wrapper is returned and the new handle is destroyed.
        /// </summary>
        public unsafe CoreGeoModel Clone()
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_clone", Handle);
            var interopVarRetVal_57 = CoreRT_GeoModel_clone(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, interopVarRetVal_57, outErrorHandle);
            var retVal = PrivateCreateFromHandle(interopVarRetVal_57);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
            return retVal;
        }

        /// <summary>
        /// Native code returns a signed byte, and any nonzero value means equal. otherGeoModel is
        /// passed as a handle and kept alive alongside this wrapper until the call has returned.
        /// </summary>
        public unsafe bool IsEqual(CoreGeoModel otherGeoModel)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_isEqual", Handle);
            var retVal = CoreRT_GeoModel_isEqual(this, otherGeoModel, &outErrorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(otherGeoModel);
            Interop.CheckError(outErrorHandle, true);
            return retVal;
        }

        /// <summary>
        /// Starts loading in native code. Outcomes are read through LoadStatus, LoadError and the
        /// load callbacks registered below.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_load", Handle);
            CoreRT_GeoModel_load(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>
        /// Forwards to native code like Load and CancelLoad. No managed state is changed here.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_retryLoad", Handle);
            CoreRT_GeoModel_retryLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Attaches an owner only while none is alive. A null reference throws. A second owner
        /// throws only while the first is still reachable, because the owner is held weakly; once
        /// the first is collected, a new owner may be set.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException(nameof(reference));
            // Locking on this serializes the check and the write against CreateNewInstanceOwner
            // and PrivateDestroyHandle, which lock the same object.
            lock (this)
            {
                if (_instanceOwner != null && _instanceOwner.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");
                // A WeakReference lets the owner be collected while this wrapper still lives, so
                // the wrapper never extends the owner's lifetime.
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner of type T if there is one, otherwise builds one with
        /// createMethod. The unlocked read is a fast path. CreateNewInstanceOwner repeats the check
        /// under the lock, so threads racing here all get the owner that the first of them created.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreGeoModel, T> createMethod) where T:class, ICoreInstanceOwner
        {
            // First test outside of the lock
            T instanceOwner = _instanceOwner?.Target as T;
            // An owner that exists but is not a T also reads as null here and takes the creation
            // path.
            if (instanceOwner == null)
                instanceOwner = CreateNewInstanceOwner<T>(createMethod);
            return instanceOwner;
        }

        /// <summary>
        /// Maps a native instance id back to its managed owner. The result is null when no wrapper
        /// is registered for the id, when the wrapper has no owner, when the owner was collected,
        /// or when the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Turns a handle received from native code into its single managed wrapper. For example,
        /// if native code returns a second handle to a map that is already wrapped, its instance id
        /// matches a table entry, so FromReferenceTable destroys the new handle and the existing
        /// CoreMap is returned. Otherwise the object type selects the subclass factory, which
        /// receives the id already fetched.
        /// </summary>
        internal static unsafe CoreGeoModel PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle means no object and yields null without any native call.
            if (ptr == IntPtr.Zero)
                return null;
            // The id is read from the raw pointer, since no wrapper exists yet to hold it.
            long instanceId = GetCoreInstanceId(ptr);
            var existing = FromReferenceTable(ptr, instanceId);
            // When an existing wrapper is returned, ptr has already been destroyed, so the caller
            // must not use it again.
            if (existing != null)
                return existing;
            CoreGeoModel retVal;
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getObjectType", ptr);
            // Unlike the ObjectType property, this call works on ptr directly. The error is
            // checked at once, before the switch reads objectType.
            var objectType = CoreRT_GeoModel_getObjectType(ptr, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle, true);
            switch (objectType)
            {
                // Map and Scene are the only object types this switch can build.
                case CoreGeoModelType.Map:
                    retVal = CoreMap.PrivateCreateFromHandleInternal_CoreMap(ptr, instanceId);
                    break;
                case CoreGeoModelType.Scene:
                    retVal = CoreScene.PrivateCreateFromHandleInternal_CoreScene(ptr, instanceId);
                    break;
                default:
                    // Any other type throws NotSupportedException, and the message includes the
                    // type's name.
                    throw new NotSupportedException("Unable to create instance of CoreGeoModel for ObjectType " + objectType.ToString());
            }
            return retVal;
        }

        #endregion

        #region protected members
        /// <summary>
        /// Used when the id is not yet known: RegisterInstance makes a native call to fetch it and
        /// then adds the wrapper to the table.
        /// </summary>
        protected CoreGeoModel(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already holds the id, as the factory path in
        /// PrivateCreateFromHandle does, which avoids a second native query. Unlike
        /// RegisterInstance, this constructor registers without checking for a zero handle.
        /// </summary>
        protected CoreGeoModel(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Returns the wrapper already registered for instanceId, or null. When one exists, the
        /// incoming handle is destroyed at once, because the existing wrapper is returned in its
        /// place and nothing else would release the new handle.
        /// </summary>
        protected static unsafe CoreGeoModel FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_destroy", handle);
                CoreRT_GeoModel_destroy(handle, &outErrorHandle);
                // The destroy call is traced with HandleDestroyed rather than EndNativeCall,
                // marking that handle as released.
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(outErrorHandle, true);
                return instance;
            }
            return null;
        }
        #endregion



        #region private methods
        /// <summary>
        /// Slow path of CreateInstanceOwner. It runs under the same lock as SetInstanceOwner and
        /// PrivateDestroyHandle.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreGeoModel, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Re-read under the lock, because another thread may have created the owner after
                // the unlocked check found none.
                var instanceOwner = _instanceOwner?.Target as T;
                if (instanceOwner != null)
                    return instanceOwner;
                // createMethod runs while the lock is held, so it must not wait on another thread
                // that needs this lock.
                instanceOwner = createMethod(this);
                // A null result throws and leaves _instanceOwner unchanged.
                if (instanceOwner == null)
                    throw new ArgumentException(nameof(createMethod));
                _instanceOwner = new WeakReference(instanceOwner);
                return instanceOwner;
            }
        }
        #endregion

        #region protected members

        /// <summary>
        /// Fetches the native instance id and adds this wrapper to the shared table. With a zero
        /// handle nothing happens, and InstanceId stays 0.
        /// </summary>
        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static, so it can run on a raw pointer before any wrapper exists. Errors throw through
        /// CheckError before the id is returned.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_getInstanceId", handle);
            var result = CoreRT_GeoModel_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            return result;
        }

        /// <summary>
        /// Tears down in a fixed order: drop the owner link under the lock, remove the wrapper from
        /// the table, destroy the native object, then set the handle to zero. Zeroing the handle
        /// sends a repeat call down the else branch, which reports no error and does nothing else.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Clear our owner
                    _instanceOwner = null;
                }

                // Removing the id before the native destroy means FromInstanceId and
                // PrivateCreateFromHandle stop finding this wrapper once its native object is
                // going away.
                _referenceTable.UnregisterInstance(InstanceId);
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_destroy", Handle);
                // Errors from destroy are written to the caller's errorInfoHandle, not checked
                // here.
                CoreRT_GeoModel_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Passing null to each setter sends a null function pointer and a zero target to native
        /// code, which unregisters all three notifications. The strong handle to the disposer is
        /// freed last, and only if InitWeakThisHandle allocated it.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetBasemapChangedCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }
            
        /// <summary>
        /// The body runs once per wrapper, guarded by the disposer field, and all three callback
        /// setters share the handle it creates. Native code passes the weak GCHandle back to the
        /// static callbacks as their context pointer; because the handle is weak, it does not keep
        /// this wrapper alive. The strong handle keeps the GCHandleDisposer reachable independently
        /// of the wrapper until DisposeCallbacks frees it.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // Create a weak handle that references us
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // Create a strong handle that references the callback disposer
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// Static and shared by every CoreGeoModel, including CoreMap and CoreScene wrappers, keyed
        /// by InstanceId. This table is how an already wrapped native object is found again.
        /// </summary>
        private static ReferenceLookupTable<CoreGeoModel> _referenceTable = new ReferenceLookupTable<CoreGeoModel>();
        
        /// <summary>
        /// Weak link to the owner. It is written under lock (this), read without the lock in the
        /// fast path of CreateInstanceOwner, and cleared in PrivateDestroyHandle.
        /// </summary>
        private WeakReference _instanceOwner = null;
        /// <summary>
        /// Weak handle to this wrapper. Its IntPtr form is the target that each callback setter
        /// hands to native code.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// Keeps the disposer alive. It is allocated only in InitWeakThisHandle and freed only in
        /// DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until InitWeakThisHandle runs. A non-null value is what stops a second allocation.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;
        /// <summary>
        /// Held weakly, so the listener must be kept alive elsewhere. Once it is collected,
        /// notifications find no target and do nothing beyond cleanup.
        /// </summary>
        private WeakReference<ICoreCallback_GeoModel_BasemapChanged> _weakBasemapChangedCallback;

        /// <summary>
        /// Static unmanaged entry point that native code calls with the weak GCHandle as
        /// targetHandle. If the wrapper has been collected, Target is null and so is instance.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateGeoModel_BasemapChanged(IntPtr targetHandle, IntPtr oldBasemap)
        {
            CoreGeoModel instance = (GCHandle.FromIntPtr(targetHandle).Target as CoreGeoModel);
            // The old basemap handle is wrapped before the listener check so it always gets a
            // managed wrapper. A live listener receives that wrapper; otherwise it is disposed
            // here, so the handle is still released.
            CoreBasemap oldBasemap_ = CoreBasemap.PrivateCreateFromHandle(oldBasemap);
            long callId = InteropTrace.Log.BeginCallback("GeoModel_basemapChanged", instance != null ? instance.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreBasemap", oldBasemap);
            // All three conditions must hold: the wrapper is alive, a listener was registered, and
            // the listener has not been collected.
            if (instance != null && instance._weakBasemapChangedCallback != null && instance._weakBasemapChangedCallback.TryGetTarget(out var callback))
                callback.BasemapChanged(oldBasemap_);
            else
                oldBasemap_?.Dispose();
            // Keeps the instance reachable until the listener call and tracing are finished.
            GC.KeepAlive(instance);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Held weakly like the basemap listener. It is cleared when SetDoneLoadingCallback is
        /// passed null.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

        /// <summary>
        /// Follows the same flow as the basemap callback. The error handle is wrapped first; the
        /// wrapper then goes to a live listener or is disposed. The null-conditional dispose covers
        /// the case where wrapping returned no object.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            CoreGeoModel instance = (GCHandle.FromIntPtr(targetHandle).Target as CoreGeoModel);
            CoreError loadError_ = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", instance != null ? instance.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            if (instance != null && instance._weakDoneLoadingCallback != null && instance._weakDoneLoadingCallback.TryGetTarget(out var callback))
                callback.DoneLoading(loadError_);
            else
                loadError_?.Dispose();
            GC.KeepAlive(instance);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Held weakly; a collected listener means status changes are traced but not delivered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// The status arrives as an enum value, so there is nothing to wrap or dispose when no
        /// listener is alive, and no HandleReceived entry is traced.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreGeoModel instance = (GCHandle.FromIntPtr(targetHandle).Target as CoreGeoModel);
            CoreLoadStatus loadStatus_ = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", instance != null ? instance.Handle : IntPtr.Zero);
            if (instance != null && instance._weakLoadStatusChangedCallback != null && instance._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
                callback.LoadStatusChanged(loadStatus_);
            GC.KeepAlive(instance);
            InteropTrace.Log.EndCallback(callId);
        }

        #endregion

        #region native methods
        /// <summary>
        /// LibraryImport declarations bound to the native library's entry points. Each takes the
        /// object handle first and a pointer for the error handle last; most callers check that
        /// error handle with Interop.CheckError.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_cancelLoad")]
        private static unsafe partial void CoreRT_GeoModel_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_clone")]
        private static unsafe partial IntPtr CoreRT_GeoModel_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Used both by PrivateDestroyHandle and by FromReferenceTable, which releases a duplicate
        /// handle for an already wrapped object.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_destroy")]
        private static unsafe partial void CoreRT_GeoModel_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getBasemap")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getBasemap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getBookmarks")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getBookmarks(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getFloorDefinition")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getFloorDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getFloorManager")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getFloorManager(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getGeotriggersInfo")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getGeotriggersInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getInitialViewpoint")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getInitialViewpoint(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the long used as the key in _referenceTable.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getInstanceId")]
        private static unsafe partial long CoreRT_GeoModel_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getItem")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getItem(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getLoadError")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getLoadSettings")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getLoadSettings(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getLoadStatus")]
        private static unsafe partial CoreLoadStatus CoreRT_GeoModel_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Called through the wrapper by the ObjectType property and on a raw pointer by
        /// PrivateCreateFromHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getObjectType")]
        private static unsafe partial CoreGeoModelType CoreRT_GeoModel_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getOperationalLayers")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getOperationalLayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getSpatialReference")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getTables")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getTables(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getTransportationNetworks")]
        private static unsafe partial IntPtr CoreRT_GeoModel_getTransportationNetworks(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getUnusedJSON")]
        private static unsafe partial CoreInteropString CoreRT_GeoModel_getUnusedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_getVersion")]
        private static unsafe partial CoreInteropString CoreRT_GeoModel_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a signed byte rather than a bool; IsEqual treats any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_isEqual")]
        private static unsafe partial sbyte CoreRT_GeoModel_isEqual(IntPtr thisHandle, IntPtr otherGeoModel, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_load")]
        private static unsafe partial void CoreRT_GeoModel_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_retryLoad")]
        private static unsafe partial void CoreRT_GeoModel_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setBasemap")]
        private static unsafe partial void CoreRT_GeoModel_setBasemap(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes a cdecl function pointer and a target handle. A null pointer with a zero target is
        /// what the setter passes to unregister.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setBasemapChangedCallback")]
        private static unsafe partial void CoreRT_GeoModel_setBasemapChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setBookmarks")]
        private static unsafe partial void CoreRT_GeoModel_setBookmarks(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Same shape as the basemap registration: a cdecl function pointer plus the target handle
        /// that native code passes back.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setDoneLoadingCallback")]
        private static unsafe partial void CoreRT_GeoModel_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setFloorDefinition")]
        private static unsafe partial void CoreRT_GeoModel_setFloorDefinition(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setInitialViewpoint")]
        private static unsafe partial void CoreRT_GeoModel_setInitialViewpoint(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setItem")]
        private static unsafe partial void CoreRT_GeoModel_setItem(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setLoadSettings")]
        private static unsafe partial void CoreRT_GeoModel_setLoadSettings(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The function pointer's second parameter is the CoreLoadStatus enum itself, not a handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setLoadStatusChangedCallback")]
        private static unsafe partial void CoreRT_GeoModel_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setOperationalLayers")]
        private static unsafe partial void CoreRT_GeoModel_setOperationalLayers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoModel_setTables")]
        private static unsafe partial void CoreRT_GeoModel_setTables(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        #endregion
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // With a null callback, both the function pointer and the target stay null or zero,
            // which unregisters the notification in native code.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before the native call, so if registration throws,
                // the field already holds the new listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the shared weak handle on first use; later calls reuse it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setDoneLoadingCallback", Handle);
            // The wrapper is cast to its handle explicitly here, and the target handle goes along
            // so the static entry point can find this wrapper again.
            CoreRT_GeoModel_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // CheckError is called with the error handle alone here, unlike the accessors above.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // A null callback leaves the target at zero and the function pointer null, which
            // clears the registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Because only a weak reference is stored, a caller that drops its listener stops
                // receiving status changes without any error.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Shares the weak handle created by whichever setter ran first.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setLoadStatusChangedCallback", Handle);
            // Registers OnPrivateLoadable_LoadStatusChanged, or clears the registration, with the
            // target handle prepared above.
            CoreRT_GeoModel_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the BasemapChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetBasemapChangedCallback(ICoreCallback_GeoModel_BasemapChanged? callback)
        {
            // Same steps as the two public setters. This one is internal, and DisposeCallbacks
            // calls it with null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeoModel_BasemapChanged;
                // The weak reference is set before native registration, so a failed registration
                // still leaves it assigned.
                _weakBasemapChangedCallback = new System.WeakReference<ICoreCallback_GeoModel_BasemapChanged>(callback);
                // Reuses or creates the single weak handle to this wrapper.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakBasemapChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModel_setBasemapChangedCallback", Handle);
            // Native code later passes targetHandle back to OnPrivateGeoModel_BasemapChanged along
            // with the old basemap handle.
            CoreRT_GeoModel_setBasemapChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Errors from registration surface here, after the wrapper has been kept alive past
            // the native call.
            Interop.CheckError(errorHandle);
        }
}
}
