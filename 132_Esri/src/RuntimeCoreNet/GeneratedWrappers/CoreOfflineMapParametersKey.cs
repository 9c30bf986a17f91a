/*
 * Wraps a native offline-map parameters key, built from a layer, a service feature table or a
 * utility network, and exposes its service URL, type, hash and equality. Wrappers are deduplicated
 * by native instance id. A static reference table maps each id to one managed wrapper, and when
 * native code hands back another handle for an id that is already wrapped, the extra handle is
 * destroyed and the existing wrapper is returned. Each wrapper can point, through a weak
 * reference, to one higher-level owner object, which FromInstanceId can recover from an id alone.
 * Teardown reverses registration: the owner link is dropped, the id leaves the table, and only
 * then is the native key destroyed.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreOfflineMapParametersKey : CoreWrapperBase , ICoreInstanceId
    {
        #region P/Invoke CoreRT_OfflineMapParametersKey

        #region HasDestructor

        #region CoreRT_OfflineMapParametersKey_createWithLayer

        /// <summary>
        /// Each create export takes its source object as a raw IntPtr. The constructors pass typed
        /// wrappers, which are converted implicitly.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_createWithLayer", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapParametersKey_createWithLayer(IntPtr layer, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_createWithLayer

        #region CoreRT_OfflineMapParametersKey_createWithTable

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_createWithTable", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapParametersKey_createWithTable(IntPtr table, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_createWithTable

        #region CoreRT_OfflineMapParametersKey_createWithUtilityNetwork

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_createWithUtilityNetwork", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapParametersKey_createWithUtilityNetwork(IntPtr utilityNetwork, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_createWithUtilityNetwork

        #region CoreRT_OfflineMapParametersKey_destroy

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_destroy", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapParametersKey_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_destroy

        #endregion // HasDestructor
        #region Long

        #region CoreRT_OfflineMapParametersKey_getInstanceId

        /// <summary>
        /// Returns the id used as the reference-table key. GetCoreInstanceId calls it with a bare
        /// handle, before any wrapper exists for it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_getInstanceId", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial long CoreRT_OfflineMapParametersKey_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_getInstanceId

        #region CoreRT_OfflineMapParametersKey_hash

        /// <summary>
        /// Both Hash and IsEqual defer to native code rather than to managed reference equality.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_hash", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial long CoreRT_OfflineMapParametersKey_hash(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_hash

        #endregion // Long
        #region String

        #region CoreRT_OfflineMapParametersKey_getServiceURL

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_getServiceURL", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapParametersKey_getServiceURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_getServiceURL

        #endregion // String
        #region NumericType

        #region CoreRT_OfflineMapParametersKey_getType

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_getType", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreOfflineMapParametersType CoreRT_OfflineMapParametersKey_getType(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_getType

        #endregion // NumericType

        #region Boolean

        #region CoreRT_OfflineMapParametersKey_isEqual

        /// <summary>
        /// Returns sbyte rather than bool, and IsEqual treats any nonzero value as true. For
        /// example, 1 or -1 gives true, and only 0 gives false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapParametersKey_isEqual", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial sbyte CoreRT_OfflineMapParametersKey_isEqual(IntPtr thisHandle, IntPtr parametersKey2, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapParametersKey_isEqual

        #endregion // Boolean

        #endregion // P/Invoke CoreRT_OfflineMapParametersKey

        #region Destructor

        #region CoreRT_OfflineMapParametersKey_destroy

        /// <summary>
        /// With a zero handle there is nothing to destroy, so it only clears the error slot.
        /// Otherwise it drops the owner link, removes the wrapper from the table, destroys the
        /// native key and zeroes the handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                // Cleared under the same lock that SetInstanceOwner and CreateNewInstanceOwner
                // hold while they read and set the field.
                lock (this)
                {
                    _instanceOwner = null;
                }

                // Removed from the table before the native destroy runs, using the id stored at
                // registration rather than a fresh native query.
                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_destroy", Handle);
                CoreRT_OfflineMapParametersKey_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle means a repeated call finds IntPtr.Zero and skips the native
                // destroy.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }
        #endregion // CoreRT_OfflineMapParametersKey_destroy

        protected override void DisposeCallbacks()
        {
        }

        #endregion // Destructor

        #region Initializer

        #region CoreRT_OfflineMapParametersKey_createWithLayer

        /// <summary>
        /// Starts from the private constructor with IntPtr.Zero, whose RegisterInstance call skips
        /// zero handles. It then creates the native key and registers it only after the error
        /// check.
        /// </summary>
        public unsafe CoreOfflineMapParametersKey(CoreLayer layer)
            : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_createWithLayer", IntPtr.Zero);
            thisHandle = CoreRT_OfflineMapParametersKey_createWithLayer(layer, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoHandle);
            // The layer reached native code only as a raw handle, so it is kept alive until the
            // call has returned.
            GC.KeepAlive(layer);
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            // Registration follows CheckError, so if the check throws, the failed key never enters
            // the reference table.
            RegisterInstance(thisHandle);
        }
        #endregion // CoreRT_OfflineMapParametersKey_createWithLayer

        #region CoreRT_OfflineMapParametersKey_createWithTable

        /// <summary>
        /// Uses the same creation sequence as the layer constructor, with a service feature table
        /// as the source.
        /// </summary>
        public unsafe CoreOfflineMapParametersKey(CoreServiceFeatureTable table)
            : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_createWithTable", IntPtr.Zero);
            thisHandle = CoreRT_OfflineMapParametersKey_createWithTable(table, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoHandle);
            GC.KeepAlive(table);
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(thisHandle);
        }
        #endregion // CoreRT_OfflineMapParametersKey_createWithTable

        #region CoreRT_OfflineMapParametersKey_createWithUtilityNetwork

        /// <summary>
        /// Uses the same creation sequence as the layer constructor, with a utility network as the
        /// source.
        /// </summary>
        public unsafe CoreOfflineMapParametersKey(CoreUtilityNetwork utilityNetwork)
            : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_createWithUtilityNetwork", IntPtr.Zero);
            thisHandle = CoreRT_OfflineMapParametersKey_createWithUtilityNetwork(utilityNetwork, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoHandle);
            GC.KeepAlive(utilityNetwork);
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(thisHandle);
        }
        #endregion // CoreRT_OfflineMapParametersKey_createWithUtilityNetwork

        #endregion // Initializer
        #region WrapperObject

        #region PrivateCreateFromHandle

        /// <summary>
        /// Looks up the wrapper by native instance id instead of by handle, because separate
        /// handles can carry the same id. For example, if a wrapper with id 42 exists and a new
        /// handle also reports id 42, FromReferenceTable destroys the new handle and returns the
        /// existing wrapper. Only an unknown id creates a wrapper, which registers itself. A zero
        /// handle gives null.
        /// </summary>
        internal static unsafe CoreOfflineMapParametersKey PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOfflineMapParametersKey instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId);
                if (instance == null)
                {
                    instance = new CoreOfflineMapParametersKey(handle, instanceId);
                }
            }

            return instance;
        }

        /// <summary>
        /// Skips the table lookup and always builds and registers a new wrapper under the given id.
        /// </summary>
        internal static CoreOfflineMapParametersKey PrivateCreateFromHandleInternal_CoreOfflineMapParametersKey(IntPtr handle, long instanceId)
        {
            return new CoreOfflineMapParametersKey(handle, instanceId);
        }
        #endregion // PrivateCreateFromHandle
        #endregion // WrapperObject

        #region TypicalProperty

        #region CoreRT_OfflineMapParametersKey_getInstanceId

        /// <summary>
        /// Set at registration from the native id, or directly by the two-argument constructor, and
        /// not re-read later. It stays 0 for a wrapper whose handle was zero.
        /// </summary>
        public long InstanceId { get; private set; }
        #endregion // CoreRT_OfflineMapParametersKey_getInstanceId
        #region CoreRT_OfflineMapParametersKey_getServiceURL

        public unsafe string ServiceURL
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_getServiceURL", Handle);
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapParametersKey_getServiceURL(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }
        #endregion // CoreRT_OfflineMapParametersKey_getServiceURL
        #region CoreRT_OfflineMapParametersKey_getType

        public unsafe CoreOfflineMapParametersType Type
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_getType", Handle);
                CoreOfflineMapParametersType returnValue = CoreRT_OfflineMapParametersKey_getType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }
        }
        #endregion // CoreRT_OfflineMapParametersKey_getType
        #endregion // TypicalProperty
        #region AllCalculativeInterfaceMethods

        #region CoreRT_OfflineMapParametersKey_hash

        public unsafe long Hash()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_hash", Handle);
            long returnValue = CoreRT_OfflineMapParametersKey_hash(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
        }
        #endregion // CoreRT_OfflineMapParametersKey_hash

        #region CoreRT_OfflineMapParametersKey_isEqual

        /// <summary>
        /// parametersKey2 is passed as a raw handle, so it is kept alive alongside the receiver
        /// until the call returns.
        /// </summary>
        public unsafe bool IsEqual(CoreOfflineMapParametersKey parametersKey2)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_isEqual", Handle);
            bool returnValue = CoreRT_OfflineMapParametersKey_isEqual(this, parametersKey2, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(parametersKey2);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
        }
        #endregion // CoreRT_OfflineMapParametersKey_isEqual

        #endregion // AllCalculativeInterfaceMethods
        #region Cache

        /// <summary>
        /// Weak, so the key does not keep its owner alive. A collected owner reads back as a null
        /// Target and counts as absent.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// The public constructors call this with IntPtr.Zero, in which case RegisterInstance does
        /// nothing.
        /// </summary>
        private CoreOfflineMapParametersKey(IntPtr handle)
            : base(handle)
        {
            RegisterInstance(handle);
        }
        /// <summary>
        /// Used when the id is already known, so it stores the id directly and registers without
        /// another native id query.
        /// </summary>
        private CoreOfflineMapParametersKey(IntPtr handle, long instanceId)
            : base(handle)
        {
            InstanceId = instanceId;

            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner explicitly. Null is rejected, and a live owner cannot be replaced. An
        /// owner whose Target has been collected can be replaced, because the check looks at Target
        /// as well as the field.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            lock (this)
            {
                if (_instanceOwner != null && _instanceOwner.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Reads the field without locking as a fast path, and takes the lock in
        /// CreateNewInstanceOwner only when no owner of type T is found. An existing owner of
        /// another type also reads as null through "as T", and is then replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreOfflineMapParametersKey, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            T existingInstance = _instanceOwner != null ? _instanceOwner.Target as T : null;
            if (existingInstance == null)
            {
                existingInstance = CreateNewInstanceOwner<T>(createMethod);
            }

            return existingInstance;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreOfflineMapParametersKey, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Checked again under the lock, because another thread may attach an owner between
                // the unlocked read and acquiring the lock.
                T existingInstance = _instanceOwner != null ? _instanceOwner.Target as T : null;
                if (existingInstance != null)
                {
                    return existingInstance;
                }

                // createMethod runs while the lock on this key is held, so any attempt inside it
                // to lock the same key from another thread would wait for this call to finish.
                T newInstance = createMethod(this);
                if (newInstance == null)
                {
                    // A null result is rejected with an ArgumentException naming createMethod, and
                    // the existing field is left unchanged.
                    throw new ArgumentException("createMethod");
                }

                _instanceOwner = new WeakReference(newInstance);
                return newInstance;
            }
        }

        /// <summary>
        /// On a hit, the passed handle names an object that the existing wrapper already holds. The
        /// passed handle is therefore destroyed here, and only the existing wrapper's handle stays
        /// in use.
        /// </summary>
        private static unsafe CoreOfflineMapParametersKey FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreOfflineMapParametersKey existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_destroy", handle);
                CoreRT_OfflineMapParametersKey_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // Any error from destroying the duplicate handle is raised here, before the
                // existing wrapper is returned.
                Interop.CheckError(errorInfoHandle);

                return existingInstance;
            }

            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Every step tolerates null, so an unknown id, a missing owner, a collected owner or
            // an owner not of type T all give null.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Skips zero handles, so a wrapper built empty is neither given an id nor entered into the
        /// table.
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
        /// Static and takes a bare handle because it runs before a wrapper exists. With no wrapper
        /// involved, there is nothing to keep alive.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapParametersKey_getInstanceId", handle);
            long returnValue = CoreRT_OfflineMapParametersKey_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);

            return returnValue;
        }

        /// <summary>
        /// Static, so every key wrapper shares one table keyed by instance id. Registration adds to
        /// it and PrivateDestroyHandle removes from it.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreOfflineMapParametersKey> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreOfflineMapParametersKey>();
        #endregion // Cache
    }
}
