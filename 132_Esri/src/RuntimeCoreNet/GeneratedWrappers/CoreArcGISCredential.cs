#nullable disable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Server authentication strategy.
    /// </summary>
    ///<since>200.0</since>
    internal abstract class CoreArcGISCredential: CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {
        /// <summary>
        /// A global lookup table which keeps track of all CoreArcGISCredential objects.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreArcGISCredential> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreArcGISCredential>();

        /// <summary>
        /// The strong or weak reference to the instance owner.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Every native entry point takes a pointer to an error slot as its last argument. Each
        /// caller passes that slot to Interop.CheckError after the call, which turns a native error
        /// into an exception.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_destroy")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe void CoreRT_ArcGISCredential_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getArcGISTokenInfoAsync")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe IntPtr CoreRT_ArcGISCredential_getArcGISTokenInfoAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getInstanceId")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe long CoreRT_ArcGISCredential_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getObjectType")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe CoreArcGISCredentialType CoreRT_ArcGISCredential_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getReferer")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe CoreInteropString CoreRT_ArcGISCredential_getReferer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getServerContext")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe CoreInteropString CoreRT_ArcGISCredential_getServerContext(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getUnknownJSON")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe IntPtr CoreRT_ArcGISCredential_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getUnsupportedJSON")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe IntPtr CoreRT_ArcGISCredential_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_getUsername")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe CoreInteropString CoreRT_ArcGISCredential_getUsername(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_hash")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe long CoreRT_ArcGISCredential_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_isEqual")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe System.SByte CoreRT_ArcGISCredential_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_isTokenInHeaderSupported")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe System.SByte CoreRT_ArcGISCredential_isTokenInHeaderSupported(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_isValid")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe System.SByte CoreRT_ArcGISCredential_isValid(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_toJSON")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe CoreInteropString CoreRT_ArcGISCredential_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_ArcGISCredential_fromJSON")]
        [UnmanagedCallConv(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static extern unsafe IntPtr CoreRT_ArcGISCredential_fromJSON([MarshalAs(UnmanagedType.LPUTF8Str)] string json, IntPtr* outErrorHandle);

        /// <summary>
        /// Constructor for internal uses.
        /// </summary>
        /// <param name="handle">Handle to the underlying core object.</param>
        protected CoreArcGISCredential(IntPtr handle) : base(handle)
        {
            // Gets the instance id from native code and registers this wrapper, so later handles
            // for the same object resolve to it.
            RegisterInstance(handle);
        }

        /// <summary>
        /// Constructor for internal uses.
        /// </summary>
        /// <param name="handle">Handle to the underlying core object.</param>
        /// <param name="instanceId">Instance id of the underlying core object.</param>
        protected CoreArcGISCredential(IntPtr handle, long instanceId) : base(handle)
        {
            // Takes an id the caller has already fetched, which avoids a second native call.
            // Registering makes this wrapper the one that later lookups by that id return.
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Set the strong or weak reference to the instance owner.
        /// </summary>
        /// <param name="reference">The owner's reference.</param>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                // Throws only while the earlier owner is still alive. Once that owner has been
                // collected, a new one may be set.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                // Held as a WeakReference, so this wrapper never keeps its owner alive. When the
                // owner is collected, Target becomes null and a later call can create or set a new
                // one.
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Create a new weak or strong reference to the instance owner.
        /// </summary>
        /// <typeparam name="T">.NET type of the instance owner.</typeparam>
        /// <param name="createMethod">Method to create new instance owner if there isn't one.</param>
        /// <returns>Gets a weak or strong reference to the instance owner.</returns>
        internal T CreateInstanceOwner<T>(Func<CoreArcGISCredential, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Fast path without the lock. It returns the live owner when there is one, and
            // otherwise falls through to the locked path.
            var reference = _instanceOwner?.Target as T;
            return reference ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreArcGISCredential, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Checks again under the lock. Two threads that both missed on the fast path would
                // otherwise each call createMethod and produce two owners.
                var reference = _instanceOwner?.Target as T;
                if (reference != null)
                {
                    return reference;
                }

                var instance = createMethod(this);
                // A null result from createMethod is rejected so that _instanceOwner never refers
                // to a null target.
                if (instance == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(instance);
                return instance;
            }
        }

        /// <summary>
        /// Returns an existing instance of type CoreArcGISCredential with the given value, regardless of
        /// actual type point to by the 'ptr'.
        /// </summary>
        /// <param name="handle">Core object handle.</param>
        /// <param name="instanceId">CoreArcGISCredential instance id.</param>
        /// <returns>An existing instance of CoreArcGISCredential, or null if no such instance exists.</returns>
        protected static unsafe CoreArcGISCredential FromReferenceTable(IntPtr handle, long instanceId)
        {
            // Lookup is by instance id, not by handle. The same native object can come back under
            // different handles.
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                // Destroy the handle since we found the instance using the id. Don't use the handle to
                // find the instance since we can't trust the core may not create a different handle.
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_destroy", handle);
                // Destroys only the duplicate handle passed in. The instance found in the table
                // keeps its own handle, so after this the caller must not use the passed handle
                // again.
                CoreArcGISCredential.CoreRT_ArcGISCredential_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);
                return instance;
            }

            return null;
        }

        /// <summary>
        /// Gets the instance owner of CoreArcGISCredential from a reference table.
        /// </summary>
        /// <typeparam name="T">.NET instance owner type.</typeparam>
        /// <param name="instanceId">Core instance id.</param>
        /// <returns>A instance of the instance owner if one exists, otherwise null.</returns>
        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Returns null in three cases: no wrapper is registered under this id, the owner has
            // been collected, or the owner is not of type T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Register the instance ID and handle.
        /// </summary>
        /// <param name="handle">Core object's pointer.</param>
        protected void RegisterInstance(IntPtr handle)
        {
            // With a zero handle nothing is registered, and InstanceId keeps its default of 0.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Returns the instance id of a core object.
        /// </summary>
        /// <param name="handle">The core object handle.</param>
        /// <returns>Instance id of the core object.</returns>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            // Logs the call with IntPtr.Zero as its result because the id is a plain number, not a
            // handle.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getInstanceId", handle);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return ret_val;
        }

        /// <summary>
        /// Destroys the wrapped (unmanaged) object, releasing resources.
        /// </summary>
        /// <param name="errorInfoHandle">Unmanaged pointer to the ERR_INFO structure containing error information.</param>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the object was already destroyed. The else branch clears the
            // error slot so the caller's error check sees success and a second dispose does
            // nothing.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // The owner is cleared and the id unregistered before the native destroy. A
                    // lookup by id after this point cannot return a wrapper whose handle is about
                    // to become invalid.
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_destroy", base.Handle);
                CoreArcGISCredential.CoreRT_ArcGISCredential_destroy(base.Handle, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle makes any later call to this method take the else branch
                // instead of destroying the same native object twice.
                this.SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Left empty because this class registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Creates an instance of CoreArcGISCredential using a core object handle and the instance ID.
        /// </summary>
        /// <param name="ptr">Core object handle.</param>
        /// <returns>The newly created object. Null if the handle was zero.</returns>
        internal static unsafe new CoreArcGISCredential PrivateCreateFromHandle(IntPtr ptr)
        {
            // Zero handle is invalid when creating an object in the managed layer.
            if (ptr == IntPtr.Zero)
            {
                // A zero handle becomes null, so callers must handle null rather than expect an
                // exception.
                return null;
            }

            // The id is read before the object type so a wrapper that already exists is found by
            // id. In that case the type query and the creation of a new subclass wrapper are
            // skipped.
            var instanceId = CoreArcGISCredential.GetCoreInstanceId(ptr);

            // Make sure there is only one instance of these types in the managed layer.
            var existingInstance = CoreArcGISCredential.FromReferenceTable(ptr, instanceId);
            if (existingInstance != null)
            {
                // The incoming ptr has already been destroyed inside FromReferenceTable. Only the
                // existing wrapper's handle is valid from here on.
                return existingInstance;
            }

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getObjectType", ptr);
            var objectType = CoreArcGISCredential.CoreRT_ArcGISCredential_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);

            CoreArcGISCredential returnValue;
            // Picks the concrete wrapper from the native object type, because this class is
            // abstract. The subclass factories receive the id fetched above, so they do not query
            // it again. Any type not listed here throws NotSupportedException.
            switch (objectType)
            {
                case CoreArcGISCredentialType.IAPCredential:
                    returnValue = CoreIAPCredential.PrivateCreateFromHandleInternal_CoreIAPCredential(ptr, instanceId);
                    break;
                case CoreArcGISCredentialType.OAuthApplicationCredential:
                    returnValue = CoreOAuthApplicationCredential.PrivateCreateFromHandleInternal_CoreOAuthApplicationCredential(ptr, instanceId);
                    break;
                case CoreArcGISCredentialType.OAuthUserCredential:
                    returnValue = CoreOAuthUserCredential.PrivateCreateFromHandleInternal_CoreOAuthUserCredential(ptr, instanceId);
                    break;
                case CoreArcGISCredentialType.PregeneratedTokenCredential:
                    returnValue = CorePregeneratedTokenCredential.PrivateCreateFromHandleInternal_CorePregeneratedTokenCredential(ptr, instanceId);
                    break;
                case CoreArcGISCredentialType.TokenCredential:
                    returnValue = CoreTokenCredential.PrivateCreateFromHandleInternal_CoreTokenCredential(ptr, instanceId);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreArcGISCredential for ObjectType " + objectType);
            }

            return returnValue;
        }

        /// <summary>
        /// Instance id of the underlying core object.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Object type of the server authentication strategy.
        /// </summary>
        ///<since>200.0</since>
        internal unsafe CoreArcGISCredentialType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getObjectType", Handle);
                var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_getObjectType(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned. Without it a
                // finalizer could destroy the handle while native code is still using it. The same
                // pattern follows every native call on Handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_val;
            }
        }

        /// <summary>
        /// Referer of this object - application origin.
        /// </summary>
        ///<since>200.0</since>
        public unsafe string Referer
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getReferer", Handle);
                var ret_val = Interop.ConvertString(CoreArcGISCredential.CoreRT_ArcGISCredential_getReferer(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_val;
            }
        }

        /// <summary>
        /// Server type of this object
        /// </summary>
        ///<since>200.0</since>
        public unsafe string ServerContext
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getServerContext", Handle);
                var ret_val = Interop.ConvertString(CoreArcGISCredential.CoreRT_ArcGISCredential_getServerContext(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_val;
            }
        }

        /// <summary>
        /// Additional unknown JSON in the JSON data.
        /// </summary>
        /// <value>
        /// A copy of the map of JSON properties to JSON values. In case of error the returned value is null.
        /// </value>
        ///<since>200.0</since>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getUnknownJSON", Handle);
                var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_getUnknownJSON(Handle, &errorHandle);
                // The returned pointer is passed to the trace here because this call hands back a
                // new native object. The calls that return scalars or strings pass IntPtr.Zero
                // instead.
                InteropTrace.Log.EndNativeCall(callId, ret_val, errorHandle);
                // The wrapper is built before the error check. On failure the native handle is
                // zero, so PrivateCreateFromHandle returns null before CheckError throws.
                var returnvalue = CoreDictionary.PrivateCreateFromHandle(ret_val);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            
                return returnvalue;
            }
        }

        /// <summary>
        /// Additional known but unsupported in .NET JSON data.
        /// </summary>
        /// <value>
        /// A copy of the map of JSON properties to JSON value.  In case of error the returned value is null.
        /// </value>
        ///<since>200.0</since>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getUnsupportedJSON", Handle);
                var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_getUnsupportedJSON(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret_val, errorHandle);
                var returnvalue = CoreDictionary.PrivateCreateFromHandle(ret_val);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            
                return returnvalue;
            }
        }

        /// <summary>
        /// Username of the credential.
        /// </summary>
        ///<since>200.0</since>
        public unsafe string Username
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getUsername", Handle);
                var ret_val = Interop.ConvertString(CoreArcGISCredential.CoreRT_ArcGISCredential_getUsername(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_val;
            }
        }

        /// <summary>
        /// Creates an instance of CoreArcGISCredential from JSON data.
        /// </summary>
        /// <param name="json">JSON data.</param>
        /// <returns>An instance of derived type of CoreArcGISCredential, otherwise null.</returns>
        ///<since>200.0</since>
        public static unsafe CoreArcGISCredential FromJSON(string json)
        {
            
            IntPtr errorHandle;
            // This is a static call, so there is no instance handle to log and IntPtr.Zero is
            // passed instead.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_fromJSON", IntPtr.Zero);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret_val, errorHandle);
            // A zero handle from a failed parse becomes null here. If the id already belongs to a
            // live wrapper, that wrapper is returned and the new handle is destroyed.
            var returnvalue = CoreArcGISCredential.PrivateCreateFromHandle(ret_val);
            Interop.CheckError(errorHandle);
            
            return returnvalue;
        }

        /// <summary>
        /// Returns a task to get the token expiration time and the service's default username and domain.
        /// </summary>
        /// <returns>
        /// If the attempt to start the NetworkRequestTask is NOT successful, it returns null.
        /// </returns>
        ///<since>200.0</since>
        internal unsafe CoreTask GetArcGISTokenInfoAsync()
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_getArcGISTokenInfoAsync", Handle);
            // Pins this wrapper with a GCHandle so it cannot be collected while the native task
            // started below is still running. The handle is freed exactly once: in the Completed
            // handler, or right away when no task comes back.
            var thisHandle = GCHandle.Alloc(this);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_getArcGISTokenInfoAsync(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret_val, errorHandle);
            var returnvalue = CoreTask.PrivateCreateFromHandle(ret_val);
            if (returnvalue != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // Unsubscribes first so the handler runs at most once for this task. The
                    // IsAllocated check keeps Free from being called twice when completion and the
                    // no-task path could both reach it.
                    returnvalue.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnvalue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            // Runs after the GCHandle has been dealt with on both paths, so throwing here cannot
            // leave the wrapper pinned when no task was created.
            Interop.CheckError(errorHandle);
            
            return returnvalue;
        }

        /// <summary>
        /// Returns the hash of this &#xA0;ArcGISCredential.
        /// </summary>
        /// <returns>Hash of this &#xA0;ArcGISCredential.</returns>
        ///<since>200.0</since>
        public unsafe long Hash()
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_hash", Handle);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_hash(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            
            return ret_val;
        }

        /// <summary>
        /// Checks equality of two &#xA0;ArcGISCredential objects.
        /// </summary>
        /// <param name="other">The other object for comparison.</param>
        /// <returns>
        /// True if both &#xA0;ArcGISCredential objects are of the same type and have the same values.
        /// </returns>
        ///<since>200.0</since>
        public unsafe bool IsEqual(CoreArcGISCredential other)
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_isEqual", Handle);
            // A null other is sent to native code as a zero handle, and the call does not throw on
            // the managed side.
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_isEqual(Handle, (other == null ? (IntPtr)0 : other.Handle), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Keeps other alive as well, because its handle is used during the native call.
            GC.KeepAlive(other);
            Interop.CheckError(errorHandle);
            
            // The native result is a signed byte, and any nonzero value counts as true.
            return ret_val != 0;
        }

        /// <summary>
        /// Returns true if the service supports token in header when sending requests. By default, token is added to URL.
        /// </summary>
        ///<since>200.0</since>
        internal unsafe bool IsTokenInHeaderSupported()
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_isTokenInHeaderSupported", Handle);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_isTokenInHeaderSupported(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            
            return ret_val != 0;
        }

        ///<since>200.0</since>
        internal unsafe bool IsValid()
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_isValid", Handle);
            var ret_val = CoreArcGISCredential.CoreRT_ArcGISCredential_isValid(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            
            return ret_val != 0;
        }

        /// <summary>
        /// Serializes an object to JSON.
        /// </summary>
        /// <returns>JSON representation of the object.</returns>
        ///<since>200.0</since>
        public unsafe string ToJSON()
        {
            
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISCredential_toJSON", Handle);
            var ret_val = Interop.ConvertString(CoreArcGISCredential.CoreRT_ArcGISCredential_toJSON(Handle, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            
            return ret_val;
        }
    }
}
