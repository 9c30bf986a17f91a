/*
 * Wraps a native utility network attribute handle and exposes its data type, domain, flags, name
 * and substitute attribute as properties, each of which makes one traced native call per read.
 * Wrappers are deduplicated by native instance id. A static reference table maps ids to live
 * wrappers, and PrivateCreateFromHandle reuses a registered wrapper and destroys the surplus
 * handle rather than building a second wrapper. Each wrapper can also carry one owner object, held
 * only weakly, which FromInstanceId resolves from an id. PrivateDestroyHandle drops the owner and
 * the table entry before releasing the native handle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityNetworkAttribute : CoreWrapperBase, ICoreInstanceId
    {
        #region DllImports
        #region CoreRT_UtilityNetworkAttribute_destroy
        /// <summary>
        /// Releases a native handle. It is called both for surplus handles of instances that are
        /// already wrapped and when this wrapper itself is destroyed.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNetworkAttribute_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getDataType
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUtilityNetworkAttributeDataType CoreRT_UtilityNetworkAttribute_getDataType(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getDomain
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttribute_getDomain(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getInstanceId
        /// <summary>
        /// Returns the key used in the reference table. The reuse logic in PrivateCreateFromHandle
        /// relies on handles to one native instance reporting the same id.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_UtilityNetworkAttribute_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getIsApportionable
        /// <summary>
        /// Native booleans come back as sbyte, and the getters below treat any nonzero value as
        /// true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkAttribute_getIsApportionable(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getIsSubstitution
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkAttribute_getIsSubstitution(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getIsSystemDefined
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkAttribute_getIsSystemDefined(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getName
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_UtilityNetworkAttribute_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttribute_getNetworkAttributeToSubstitute
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttribute_getNetworkAttributeToSubstitute(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion
        #endregion // DllImports

        // Table used to track the reference between core instances and culled objects
        static private ReferenceLookupTable<CoreUtilityNetworkAttribute> _referenceTable = new ReferenceLookupTable<CoreUtilityNetworkAttribute>();


        /// <summary>
        /// Holds the owner weakly, so this wrapper never keeps its owner alive. Once the owner is
        /// collected, Target reads null, and a new owner can then be set or created.
        /// </summary>
        private WeakReference _instanceOwner;

        #region Constructors
        /// <summary>
        /// Registers in the table only for a nonzero handle, fetching the id from native code. A
        /// zero handle leaves InstanceId at 0 and the wrapper unregistered.
        /// </summary>
        private CoreUtilityNetworkAttribute(IntPtr handle)
		: base(handle)
        {
        RegisterInstance(handle);
    }

        /// <summary>
        /// Used when the caller already has the id, which saves a second native id call.
        /// Registration here happens whatever the handle value.
        /// </summary>
        private CoreUtilityNetworkAttribute(IntPtr handle, long instanceId)
		: base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }
        #endregion // Constructors

        #region Instance Owner        
        // Assigns an instance of a class to contain this instance
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            // Serializes with CreateNewInstanceOwner and PrivateDestroyHandle, which also read or
            // write _instanceOwner under the same lock.
            lock(this)
            {
                // Error if an instance owner already exists
                if (_instanceOwner?.Target != null)
                {
                    // An owner that has been collected does not count. A second SetInstanceOwner
                    // therefore succeeds after the first owner is gone, but throws while that
                    // owner is still alive.
                    throw new InvalidOperationException("Object instance is already owned.");
                }
            
                _instanceOwner = new WeakReference(reference);
            }           
        }

        // Retrieve the instance owner, or creates one if it doesn't exist
        internal T CreateInstanceOwner<T>(Func<CoreUtilityNetworkAttribute, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // The fast path reads the weak reference without locking. A missing, collected or
            // differently typed owner all give null here and fall through to the locked creation.
            // If the live owner is of another type, the locked path also reads null and replaces
            // it with a new T.
            T instanceOwner = _instanceOwner?.Target as T;
            if (instanceOwner == null)
            {                
                instanceOwner = CreateNewInstanceOwner(createMethod);
            }
            return instanceOwner;
        }

        // Creates a new instance owner by invoking the callback function,
        // ensuring that only one can be created
        private T CreateNewInstanceOwner<T>(Func<CoreUtilityNetworkAttribute, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock(this)
            {      
                // Avoid creating a new one if it exists
                T instanceOwner = _instanceOwner?.Target as T;
                // Re-checked under the lock so that two threads racing past the fast path end up
                // with the same owner instead of each creating one.
                if (instanceOwner != null)
                {
                    return instanceOwner;
                }

                // The callback runs while this wrapper's lock is held, so it must not wait on
                // another thread that needs the same lock.
                instanceOwner = createMethod(this);
                if (instanceOwner == null)
                {
                    // A null result is not stored, so whatever weak reference was there before
                    // stays unchanged.
                    throw new ArgumentException(nameof(createMethod));
                }
                
                _instanceOwner = new WeakReference(instanceOwner);
                return instanceOwner;
            }
        }
        #endregion
                
        #region Factory methods
        /// <summary>
        /// Returns the registered wrapper for instanceId if the table still has one, or null
        /// otherwise. When a wrapper is found, the incoming handle is a second reference to an
        /// instance that is already wrapped. That handle is destroyed here and the caller gets the
        /// existing wrapper, so the handle must not be used afterwards.
        /// </summary>
        private static unsafe CoreUtilityNetworkAttribute FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreUtilityNetworkAttribute referencedObject = _referenceTable.GetInstance(instanceId);
            if (referencedObject != null)
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_destroy", handle);
                CoreRT_UtilityNetworkAttribute_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The error from destroying the surplus handle is checked before the existing
                // wrapper is returned.
                Interop.CheckError(errorHandle, true);                
                return referencedObject;
            }            
            return null;
        }

        /// <summary>
        /// Resolves an id straight to its owner. The result is null if no wrapper is registered, if
        /// the wrapper has no owner, if the owner has been collected, or if the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        public long InstanceId { get; private set; }
        
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static so that it can run before any wrapper exists, which PrivateCreateFromHandle needs
        /// in order to choose between reuse and creation.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getInstanceId", handle);
            long result = CoreRT_UtilityNetworkAttribute_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            
            Interop.CheckError(errorHandle, true);
            return result;
        }
        #endregion // Factory methods

        #region Handle management
        /// <summary>
        /// Order matters here. The owner link and the table entry are removed before the native
        /// destroy, so FromInstanceId and PrivateCreateFromHandle stop returning this wrapper once
        /// its handle is being released. The handle is cleared last, so a repeated call takes the
        /// zero branch, which only reports no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock(this)
                {
                    _instanceOwner = null;
                }
                // Remove from lookup table
                _referenceTable.UnregisterInstance(InstanceId);
                
                // Destroy the core handle
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_destroy", Handle);
                CoreRT_UtilityNetworkAttribute_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);         // clear the handle
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }      
        
        /// <summary>
        /// Left empty because this wrapper registers no callbacks of its own.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

		#endregion // Handle management

        /// <summary>
        /// Entry point for handles returned by native code. A zero handle gives null; otherwise the
        /// id is fetched once and used both for the table lookup and for a new wrapper. Example:
        /// two getter reads that return separate handles for instance id 7 yield one wrapper, and
        /// the second handle is destroyed inside FromReferenceTable.
        /// </summary>
        internal static CoreUtilityNetworkAttribute PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNetworkAttribute newObject = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                newObject = (FromReferenceTable(handle, instanceId))
                              ?? new CoreUtilityNetworkAttribute(handle, instanceId);
            }
            return newObject;
        }

        /// <summary>
        /// Skips the table lookup and always builds a new wrapper registered under the given id.
        /// </summary>
        internal static CoreUtilityNetworkAttribute PrivateCreateFromHandleInternal_CoreUtilityNetworkAttribute(IntPtr handle, long instanceId)
        {
            return new CoreUtilityNetworkAttribute(handle, instanceId);
        }

        /// <summary>
        /// Each getter calls native code on every read; nothing is cached on the managed side.
        /// </summary>
        public unsafe CoreUtilityNetworkAttributeDataType DataType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getDataType", Handle);
                CoreUtilityNetworkAttributeDataType result = CoreRT_UtilityNetworkAttribute_getDataType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                // Keeps this wrapper reachable until the native call has returned, so finalization
                // cannot release the handle while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe CoreDomain Domain
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getDomain", Handle);
                IntPtr result = CoreRT_UtilityNetworkAttribute_getDomain(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                
                // The wrapper is built from the returned handle before the error handle is passed
                // to Interop.CheckError.
                CoreDomain pythonResult = CoreDomain.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return pythonResult;
            }
        }





        public unsafe bool IsApportionable
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getIsApportionable", Handle);
                // Any nonzero sbyte maps to true.
                bool result = CoreRT_UtilityNetworkAttribute_getIsApportionable(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe bool IsSubstitution
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getIsSubstitution", Handle);
                bool result = CoreRT_UtilityNetworkAttribute_getIsSubstitution(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe bool IsSystemDefined
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getIsSystemDefined", Handle);
                bool result = CoreRT_UtilityNetworkAttribute_getIsSystemDefined(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getName", Handle);
                // The native string is converted to a managed string before the error is checked.
                string result = Interop.ConvertString(CoreRT_UtilityNetworkAttribute_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        /// <summary>
        /// Going through PrivateCreateFromHandle makes the substitute the same managed object as
        /// any wrapper already registered for that native instance. It is null when native code
        /// returns a zero handle.
        /// </summary>
        public unsafe CoreUtilityNetworkAttribute NetworkAttributeToSubstitute
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttribute_getNetworkAttributeToSubstitute", Handle);
                IntPtr result = CoreRT_UtilityNetworkAttribute_getNetworkAttributeToSubstitute(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                
                CoreUtilityNetworkAttribute pythonResult = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return pythonResult;
            }
        }

    } // CoreUtilityNetworkAttribute
} // RuntimeCoreNet.GeneratedWrappers
