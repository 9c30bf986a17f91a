/*
 * Wraps a native utility network source and uses its native instance id so that handles for one
 * native object resolve to the same managed wrapper when created through PrivateCreateFromHandle.
 * A static reference table maps ids to wrappers: construction registers the wrapper, creation from
 * a handle consults the table and, for a known id, destroys the newly received handle and returns
 * the existing wrapper, and destruction unregisters before releasing the native object. Each
 * wrapper can also carry a weakly referenced higher-level owner, set once through SetInstanceOwner
 * or created on demand, and found again by id through FromInstanceId. Getters and GetAssetGroup
 * follow the trace, call, wrap, keep-alive and error-check sequence.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    ///   Utility network source. It is used to represent a network source within the current
    ///   domain network.
    /// </summary>
    internal sealed partial class CoreUtilityNetworkSource : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Weak so this wrapper does not extend the owner's lifetime; a collected owner counts as
        /// absent, and writes happen under lock(this).
        /// </summary>
        private global::System.WeakReference? _instanceOwner;
        #region Interface
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial void CoreRT_UtilityNetworkSource_destroy( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkSource_getAssetGroups( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::System.IntPtr CoreRT_UtilityNetworkSource_getFeatureTable( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        /// <summary>
        /// Returns the native instance id that serves as the key in the reference table.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial long CoreRT_UtilityNetworkSource_getInstanceId( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        /// <summary>
        /// Returns a CoreInteropString, which Name turns into a managed string through
        /// Interop.ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_UtilityNetworkSource_getName( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial int CoreRT_UtilityNetworkSource_getSourceId( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkSourceType CoreRT_UtilityNetworkSource_getSourceType( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkSourceUsageType CoreRT_UtilityNetworkSource_getSourceUsageType( global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle );
        [global::System.Runtime.InteropServices.LibraryImport( "RuntimeCoreNet200_8_2.dll" )]
        private static unsafe partial nint CoreRT_UtilityNetworkSource_getAssetGroup(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetGroupName, nint* outErrorHandle);

            #endregion Interface

        #region Creation
        /// <summary>
        ///   Constructor used in marshalling from Core
        /// </summary>
        private CoreUtilityNetworkSource(global::System.IntPtr handle) : base(handle)
        {
            // Registers under the id queried from native code; a zero handle is left unregistered
            // with InstanceId at its default of 0.
            RegisterInstance(handle);
        }
        private CoreUtilityNetworkSource(global::System.IntPtr handle, long instanceId) : base(handle)
        {
            // Takes the id as given, skipping the native query, and registers without checking the
            // handle for zero.
            InstanceId = instanceId;

            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner once: throws if the reference is null or a live owner is already
        /// recorded, while a collected owner may be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new global::System.ArgumentNullException(nameof(reference));

            lock (this)
            {
                var obj = _instanceOwner?.Target;
                if (obj != null)
                {
                    throw new global::System.InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new global::System.WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(global::System.Func<CoreUtilityNetworkSource, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Fast path reads the weak reference without locking; an owner of another type also
            // counts as missing and leads to creation of a new T that replaces it.
            var obj = (_instanceOwner?.Target) as T;
            if (obj == null)
                obj = this.CreateNewInstanceOwner<T>(createMethod);
            return obj;
        }

        private T CreateNewInstanceOwner<T>(global::System.Func<CoreUtilityNetworkSource, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Checks again under the lock, so threads racing past the fast path create only
                // one owner.
                var obj = (_instanceOwner?.Target) as T;
                if (obj != null)
                    return obj;

                // The factory runs while this lock is held.
                var reference = createMethod.Invoke(this);
                if (reference == null)
                {
                    // A null owner from the factory is rejected; the exception's message is the
                    // parameter name.
                    throw new global::System.ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new global::System.WeakReference(reference);
                return reference;
            }
        }

        /// <summary>
        /// For a known id the incoming handle is a second native reference to an already wrapped
        /// object, so it is destroyed and the existing wrapper returned. Example: a wrapper holding
        /// handle A for id 7 exists and native code hands back handle B for id 7; B is destroyed
        /// and the old wrapper comes back. An unknown id returns null and the caller wraps the
        /// handle itself.
        /// </summary>
        private static unsafe CoreUtilityNetworkSource? FromReferenceTable(global::System.IntPtr handle, long instanceId)
        {
            CoreUtilityNetworkSource? coreUtilityNetworkSource = _referenceTable.GetInstance(instanceId);
            if (coreUtilityNetworkSource != null)
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_destroy", handle);
                CoreRT_UtilityNetworkSource_destroy(handle, &__error_native);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // A failure to destroy the duplicate handle is raised here, before the existing
                // wrapper is returned.
                Interop.CheckError(__error_native);
                return coreUtilityNetworkSource;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, when its owner was never set or
        /// has been collected, or when the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            var coreUtilityNetworkSource = _referenceTable.GetInstance(instanceId);
            if (coreUtilityNetworkSource != null)
            {
                var obj = coreUtilityNetworkSource._instanceOwner?.Target;
                if (obj != null)
                    return obj as T;
            }
            return null;
        }

        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle is skipped, so no native call is made for it.
            if (handle == global::System.IntPtr.Zero)
                return;

            InstanceId = GetCoreInstanceId(handle);

            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Static so it can run before any wrapper exists, since PrivateCreateFromHandle needs the
        /// id to decide whether to create one; it works on the raw handle, so no KeepAlive is
        /// involved.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getInstanceId", handle);
            long __result_native = CoreRT_UtilityNetworkSource_getInstanceId(handle, &__error_native);
            InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
            Interop.CheckError(__error_native);
            return __result_native;
        }

        protected override unsafe void PrivateDestroyHandle( global::System.IntPtr* errorInfoHandle )
        {
            // A zero handle means already destroyed or never valid: the error slot is cleared and
            // nothing else happens.
            if (Handle != global::System.IntPtr.Zero)
            {
                lock (this)
                {
                    // The owner link is dropped first, then the table entry, so lookups by id stop
                    // finding this wrapper before its native object is released.
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_destroy", Handle);
                CoreRT_UtilityNetworkSource_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends a repeated destroy to the else branch instead of
                // destroying the native object twice.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = new global::System.IntPtr();
                return;
            }
        }

        protected override void DisposeCallbacks()
        {
            
        }

        /// <summary>
        /// A zero handle yields null. Otherwise the id is read from native code first and the table
        /// consulted, so a handle for an already wrapped instance returns the existing wrapper and
        /// only an unknown id creates a new one.
        /// </summary>
        internal static CoreUtilityNetworkSource @PrivateCreateFromHandle( global::System.IntPtr handle )
        {
            CoreUtilityNetworkSource coreUtilityNetworkSource = null;
            if (handle != global::System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                coreUtilityNetworkSource = FromReferenceTable(handle, instanceId) ?? new CoreUtilityNetworkSource(handle, instanceId);
            }
            return coreUtilityNetworkSource;
        }

        /// <summary>
        /// Uses the caller's id without consulting the table, so it always constructs a new
        /// wrapper.
        /// </summary>
        internal static CoreUtilityNetworkSource PrivateCreateFromHandleInternal_CoreUtilityNetworkSource(
            global::System.IntPtr handle, global::System.Int64 instanceId )
        {
            return new CoreUtilityNetworkSource( handle, instanceId );
        }
        #endregion Creation

        public unsafe CoreArray AssetGroups
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getAssetGroups", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkSource_getAssetGroups(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                // Getters follow the same order as the definition's: trace, native call, wrap,
                // keep alive, then raise any error.
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe CoreArcGISFeatureTable FeatureTable
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getFeatureTable", Handle);
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkSource_getFeatureTable(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
                CoreArcGISFeatureTable __result = CoreArcGISFeatureTable.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        /// <summary>
        /// Set at construction from native code or the caller; it remains after destruction, where
        /// it has already served to unregister the wrapper.
        /// </summary>
        public long InstanceId { get; private set; }
        public unsafe string Name
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getName", Handle);
            // The native string is converted before the trace ends; the trace records an empty
            // pointer since no handle is returned.
            string __result = Interop.ConvertString(CoreRT_UtilityNetworkSource_getName(this, &__error_native));
                InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result;
            }
        }
        public unsafe int SourceId
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getSourceId", Handle);
            int __result_native = CoreRT_UtilityNetworkSource_getSourceId(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result_native;
            }
        }
        public unsafe CoreUtilityNetworkSourceType SourceType
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getSourceType", Handle);
            // Enum values come straight from the native call with no conversion step.
            global::RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkSourceType __result_native = CoreRT_UtilityNetworkSource_getSourceType(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result_native;
            }
        }
        public unsafe CoreUtilityNetworkSourceUsageType SourceUsageType
        {
            get
            {
                global::System.IntPtr __error_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getSourceUsageType", Handle);
            global::RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkSourceUsageType __result_native = CoreRT_UtilityNetworkSource_getSourceUsageType(this, &__error_native);
                InteropTrace.Log.EndNativeCall(callId, new global::System.IntPtr() , __error_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                return __result_native;
            }
        }
        /// <summary>
        ///   Returns the asset group with a given name, if it exists.
        /// </summary>
        /// <param name="assetGroupName">
        ///   the name of the requested asset group.
        /// </param>
        /// <returns>
        ///   the designated asset group; <see langword="null"/> if it is not found.
        /// </returns>
        public unsafe CoreUtilityAssetGroup GetAssetGroup(string assetGroupName)
        {
            global::System.IntPtr __error_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkSource_getAssetGroup", Handle);
            // Per its documentation a missing group yields null rather than an error.
            global::System.IntPtr __result_native = CoreRT_UtilityNetworkSource_getAssetGroup( this, Interop.PassStringToCore(assetGroupName), &__error_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __error_native);
            
                CoreUtilityAssetGroup __result = CoreUtilityAssetGroup.PrivateCreateFromHandle(__result_native);
global::System.GC.KeepAlive(this);
Interop.CheckError(__error_native);
                                
                return __result;
            
        }

        /// <summary>
        /// Static, so one table is shared by every source wrapper and is the registry that all
        /// lookups by instance id consult.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityNetworkSource> _referenceTable =
            new ReferenceLookupTable<CoreUtilityNetworkSource>();
    }
}
