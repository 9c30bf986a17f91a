/*
 * Wraps a native feature form definition behind a managed handle and exposes its description,
 * title, JSON text and two dictionaries of leftover JSON by calling entry points in the native
 * library. Each native call follows one pattern: log the start of the call, invoke the entry point
 * with an out error handle, log the end, keep the wrapper reachable, and then let
 * Interop.CheckError raise any native error. A static reference table maps each native instance id
 * to one managed wrapper, so a handle for an already wrapped object is destroyed and the existing
 * wrapper is returned. An owner object can be attached through a weak reference and found again by
 * instance id, and destroying the handle clears both the owner and the table entry.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// 
    ///        Instance of a feature form definition.
    ///      
    /// </summary>
    internal sealed partial class CoreFeatureFormDefinition : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {
        /// <summary>
        /// Releases a native handle; used both for duplicate handles found in the reference table
        /// and when this wrapper's own handle is destroyed.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_destroy")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial void CoreRT_FeatureFormDefinition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The string getters return a CoreInteropString that the properties turn into a managed
        /// string through Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_getDescription")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial CoreInteropString CoreRT_FeatureFormDefinition_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_getInstanceId")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial System.Int64 CoreRT_FeatureFormDefinition_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_getTitle")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial CoreInteropString CoreRT_FeatureFormDefinition_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Both leftover-JSON entry points return a raw native handle, which the properties wrap in
        /// a CoreDictionary.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_getUnknownJSON")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial IntPtr CoreRT_FeatureFormDefinition_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_getUnsupportedJSON")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial IntPtr CoreRT_FeatureFormDefinition_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureFormDefinition_toJSON")]
        [UnmanagedCallConv(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static unsafe partial CoreInteropString CoreRT_FeatureFormDefinition_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Static entry point with no instance handle; the JSON is marshaled as a UTF-8 string, and
        /// the result is a new native handle or zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint = "CoreRT_FeatureFormDefinition_fromJSON", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_FeatureFormDefinition_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, System.IntPtr* outErrorHandle);

        // Reference table for this type
        private static ReferenceLookupTable<CoreFeatureFormDefinition> _referenceTable = new ReferenceLookupTable<CoreFeatureFormDefinition>();
        
        // Private constructor
        private CoreFeatureFormDefinition(IntPtr handle)
            : base(handle)
        {
            // Asks the native side for the instance id and registers this wrapper under it; a zero
            // handle is left unregistered with InstanceId at its default.
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already knows the id, which saves a second native call; it
        /// registers without checking the handle for zero.
        /// </summary>
        private CoreFeatureFormDefinition(IntPtr handle, System.Int64 instanceId)
            : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        // Created instance associated for this wrapper class
        private WeakReference _instanceOwner;

        /// <summary>
        /// Attaches an owner only once while that owner is alive; if the earlier owner has been
        /// collected, its dead weak reference is simply replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException("reference");

            // Locking on this wrapper serializes owner changes with CreateNewInstanceOwner and
            // with the reset in PrivateDestroyHandle.
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Fast path without a lock: a live owner of type T is returned directly, while a missing
        /// owner, a collected one or one of another type goes on to the locked creation path.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreFeatureFormDefinition, T> createMethod) where T : class, ICoreInstanceOwner
        {
            var instance = _instanceOwner?.Target as T;
            if (instance == null)
                instance = CreateNewInstanceOwner(createMethod);

            return instance;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreFeatureFormDefinition, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // The owner is read again under the lock so that two threads racing past the fast path
            // get the same owner and createMethod runs only once.
            lock (this)
            {
                var instance = _instanceOwner?.Target as T;
                if (instance != null)
                    return instance;

                // createMethod receives this wrapper and must return the owner object to be stored
                // weakly.
                var newInstance = createMethod(this);
                
                // A null result throws and leaves any previous owner reference unchanged.
                if (newInstance == null)
                    throw new ArgumentException("createMethod");
  
                _instanceOwner = new WeakReference(newInstance);
                return newInstance;
            }
        }

        /// <summary>
        /// Returns the wrapper already registered for the id, or null. On a hit the incoming handle
        /// is destroyed, because the existing wrapper holds its own handle to the same native
        /// object and the extra handle would otherwise never be released.
        /// </summary>
        private static unsafe CoreFeatureFormDefinition FromReferenceTable(IntPtr handle, System.Int64 instanceId)
        {
            var existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                // Need to destroy the original handle, because this instance has already been created previously
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_destroy", handle);
                CoreRT_FeatureFormDefinition_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
               // If the destroy reports an error this throws, and the existing wrapper is not
               // returned.
               Interop.CheckError(errorHandle);

                return existingInstance;
            }
            else
                return default(CoreFeatureFormDefinition);
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, when no owner was attached, when
        /// the owner has been collected, or when it is not of type T.
        /// </summary>
        internal static T FromInstanceId<T>(System.Int64 instanceId) where T : class, ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                // The id is the key that lets later handles to the same native object resolve to
                // this wrapper.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Reads the native instance id for any handle, even one that has no wrapper yet, and
        /// throws through CheckError on failure.
        /// </summary>
        private static unsafe System.Int64 GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_getInstanceId", handle);
            var _int64_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = CoreRT_FeatureFormDefinition_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);

            return _int64_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2;
        }

        // Implement base class members
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the handle was already destroyed or never set, so the only work
            // is to clear the error output.
            if (Handle != IntPtr.Zero)
            {
                // Reset "instanceOwner" now in order to prevent recursion.
                lock (this)
                    _instanceOwner = null;


                // Unregistering before the native destroy keeps lookups by id from handing out a
                // wrapper whose handle is being released.
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_destroy", Handle);
                // Any native error is written to the caller's errorInfoHandle rather than checked
                // here.
                CoreRT_FeatureFormDefinition_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                // Zeroing the handle makes a repeated destroy take the empty branch instead of
                // releasing the native object twice.
                SetHandle(IntPtr.Zero);
            }
            else
               *(IntPtr*)errorInfoHandle = IntPtr.Zero;
        }

        /// <summary>
        /// This type registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a native handle to its single wrapper. For example, if a wrapper W already holds
        /// handle H1 for id 7 and the native side returns H2 for id 7, then H2 is destroyed and W
        /// is returned; a zero handle returns null.
        /// </summary>
        internal static unsafe CoreFeatureFormDefinition PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFeatureFormDefinition instance = null;

            if (handle != IntPtr.Zero)
            {
                // get the core instance Id for the handle
                var id = GetCoreInstanceId(handle);

                // Destroy the original handle and return an existing instance
                // if one is found with the instance Id
                instance = FromReferenceTable(handle, id);
                // No wrapper exists for this id, so a new one takes ownership of the handle and
                // registers itself.
                if (instance == null)
                    instance = new CoreFeatureFormDefinition(handle, id);
            }

            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does not consult the reference table and always
        /// builds a new wrapper with the given id.
        /// </summary>
        internal static CoreFeatureFormDefinition PrivateCreateFromHandleInternal_CoreFeatureFormDefinition(System.IntPtr handle, System.Int64 instanceId)
        {
            return new CoreFeatureFormDefinition(handle, instanceId);
        }

        /// <summary>
        /// Each read makes a fresh native call; nothing is cached on the managed side.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_getDescription", Handle);
                var _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = Interop.ConvertString(CoreRT_FeatureFormDefinition_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // is not released while native code is still using it.
                GC.KeepAlive(this);
                // The string has already been converted, but an error raised here discards it
                // before it reaches the caller.
                Interop.CheckError(errorHandle);

                return _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2;
            }
        }

        /// <summary>
        /// Set once at construction, either from the native side or from the caller, and used as
        /// the key in the reference table.
        /// </summary>
        public System.Int64 InstanceId
        {
            get; private set;
        }

        /// <summary>
        /// Follows the same call, keep-alive and error-check order as Description.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_getTitle", Handle);
                var _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = Interop.ConvertString(CoreRT_FeatureFormDefinition_getTitle(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2;
            }
        }

        /// <summary>
        /// 
        ///       Returns any ESRI JSON which could not be consumed by the Native SDK.
        ///       This will include ESRI JSON that is not supported either because it has been deprecated by ESRI or
        ///       because it is simply not yet supported by the NET Framework.
        ///     
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            // Each read wraps a new native dictionary handle;
            // CoreDictionary.PrivateCreateFromHandle runs before the error check, so a failure
            // throws after the wrapping step.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_getUnknownJSON", Handle);
                var _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = CoreRT_FeatureFormDefinition_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2, errorHandle);
                CoreDictionary _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv = CoreDictionary.PrivateCreateFromHandle(_intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv;
            }
        }

        /// <summary>
        /// 
        ///       Returns any ESRI JSON which was included deliberately but could not be consumed by the Native SDK.
        ///       This will NOT include Unknown JSON.
        ///     
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            // Same pattern as UnknownJSON, but reads the separate unsupported-JSON dictionary from
            // the native object.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_getUnsupportedJSON", Handle);
                var _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = CoreRT_FeatureFormDefinition_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2, errorHandle);
                CoreDictionary _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv = CoreDictionary.PrivateCreateFromHandle(_intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv;
            }
        }

        /// <summary>
        /// Logs IntPtr.Zero as the handle because no instance exists yet. The new handle goes
        /// through PrivateCreateFromHandle, so JSON that resolves to an already wrapped native
        /// object returns that existing wrapper, and a zero handle yields null before CheckError
        /// reports the parse error.
        /// </summary>
        public static unsafe CoreFeatureFormDefinition FromJSON(string json)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_fromJSON", IntPtr.Zero);
            var _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = CoreRT_FeatureFormDefinition_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2, errorHandle);
            CoreFeatureFormDefinition _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv = CoreFeatureFormDefinition.PrivateCreateFromHandle(_intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2);
            Interop.CheckError(errorHandle);

            return _intptr_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2_conv;
        }

        /// <summary>
        /// Serializes the native object's current state to a JSON string, using the same keep-alive
        /// and error-check order as the properties.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureFormDefinition_toJSON", Handle);
            var _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2 = Interop.ConvertString(CoreRT_FeatureFormDefinition_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);

            return _string_com_esri_arcgisruntime_arcgisservices_FeatureFormDefinition_getCPtr_csout_2;
        }
    } // CoreFeatureFormDefinition
} // RuntimeCoreNet.GeneratedWrappers
