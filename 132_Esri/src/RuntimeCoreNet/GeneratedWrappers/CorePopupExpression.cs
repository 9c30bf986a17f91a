namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;
    using Esri.ArcGISRuntime.Internal;

    internal sealed partial class CorePopupExpression :
        CoreWrapperBase,
        ICoreInstanceId
    {
        // Instance owner must be read/written atomically
        private /* atomic */ WeakReference _instanceOwner;
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupExpression_create(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_PopupExpression_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_PopupExpression_getExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial long CoreRT_PopupExpression_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_PopupExpression_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CorePopupExpressionReturnType CoreRT_PopupExpression_getReturnType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_PopupExpression_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial long CoreRT_PopupExpression_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_PopupExpression_isEqual(IntPtr thisHandle, IntPtr handle2, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_PopupExpression_setReturnType(IntPtr thisHandle, CorePopupExpressionReturnType value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupExpression_setExpression", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_PopupExpression_setExpression_Native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupExpression_setName", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_PopupExpression_setName_Native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupExpression_setTitle", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_PopupExpression_setTitle_Native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Maps native instance IDs to live wrappers. A handle for an object that is already
        /// wrapped can then resolve to the existing wrapper. Entries are added by the constructors
        /// and removed in PrivateDestroyHandle.
        /// </summary>
        static private ReferenceLookupTable<CorePopupExpression> _referenceTable = new ReferenceLookupTable<CorePopupExpression>();

        /// <summary>
        /// Constructs a CorePopupExpression from an existing native pointer.
        /// </summary>
        /// <param name="handle">Hold the native pointer to be managed.</param>
        private CorePopupExpression(IntPtr handle)
            : base(handle)
        {
            // A zero handle skips registration. The public constructor relies on this and
            // registers only after the native create.
            RegisterInstance(handle);
        }

        /// <summary>
        /// Construct a CorePopupExpression from an existing native pointer and instance ID
        /// </summary>
        /// <param name="handle">hold the native pointer to be managed</param>
        /// <param name="instanceId">the instance ID for the object being constructed</param>
        private CorePopupExpression(IntPtr handle, long instanceId)
            : base(handle)
        {
            // The caller has already read the ID from the native object, so no second native call
            // is made.
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Sets the reference this instance is owned by
        /// </summary>
        /// <param name="reference">The owning reference instance</param>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException("reference");

            // Locking on the instance keeps the ownership check and the assignment from
            // interleaving with CreateNewInstanceOwner or PrivateDestroyHandle.
            lock (this)
            {
                // Owner can never be changed
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                // The owner is held weakly so this wrapper does not keep it alive. Once the owner
                // is collected, Target reads null and a new owner may be set.
                _instanceOwner = new System.WeakReference(reference); // Is a weak reference
            }
        }

        /// <summary>
        /// Creates the instance owner if not already existing
        /// </summary>
        /// <typeparam name="T">The type of instance owner</typeparam>
        /// <param name="createMethod">The method to create the instance</param>
        internal T CreateInstanceOwner<T>(Func<CorePopupExpression, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // This read takes no lock. Only on a miss does CreateNewInstanceOwner take the lock
            // and check again.
            var instanceOwner = _instanceOwner?.Target as T;

            if (instanceOwner == null)
            {
                instanceOwner = CreateNewInstanceOwner<T>(createMethod);
            }

            return instanceOwner;
        }

        private T CreateNewInstanceOwner<T>(Func<CorePopupExpression, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Check if this has been created while waiting for lock to be freed
                // NOTE: this is not same as above, because we use different target type
                // in local var, so we don't have to assign instanceOwner if it already exists,
                // but still need to fetch target value from _instanceOwner to check if exists
                var instanceOwner = _instanceOwner?.Target as T;
                if (instanceOwner != null)
                {
                    // Instance owner exist, return it
                    return instanceOwner;
                }

                // An existing owner of another type reads as null above and is replaced here.
                // createMethod runs under the lock, so it must not wait on another thread that
                // needs this lock.
                instanceOwner = createMethod(this);
                if (instanceOwner == null)
                {
                    // A null owner is rejected and _instanceOwner is left unchanged.
                    throw new ArgumentException("createMethod");
                }

                // Make ReferenceInstanceComponent instance owner effectively singleton
                _instanceOwner = new WeakReference((T)instanceOwner); // Is a weak reference

                return instanceOwner;
            }
        }

        private unsafe static CorePopupExpression FromReferenceTable(IntPtr handle, long instanceId)
        {
            // This receives a fresh native handle. If a wrapper with the same instance ID is
            // registered, that wrapper is returned and the fresh handle is destroyed, because the
            // existing wrapper keeps its own.
            var lookup = _referenceTable.GetInstance(instanceId);
            if (lookup != null)
            {
                // Destory the handle we were passed to avoid a leak
                IntPtr outPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_destroy", handle);
                CoreRT_PopupExpression_destroy(handle, &outPtr);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The destroy error is checked only after tracing. If the check throws, the
                // existing wrapper is not returned.
                Interop.CheckError(outPtr);
                return lookup;
            }
            // Null tells the caller to build a new wrapper for the handle.
            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            // The result is null when no wrapper has the ID, when the wrapper has no owner, when
            // the owner was collected, or when the owner is not a T.
            var instanceOwner = _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
            return instanceOwner;
        }

        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle leaves InstanceId at its default of 0 and adds nothing to the table.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        private unsafe static long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_getInstanceId", handle);
            var instanceId = CoreRT_PopupExpression_getInstanceId(handle, &outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
            Interop.CheckError(outError);
            return instanceId;
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the object is already destroyed or was never created. The else
            // branch only clears the error output, so disposing again makes no native call.
            if (Handle != IntPtr.Zero)
            {
                // The owner is cleared under the same lock that SetInstanceOwner and
                // CreateNewInstanceOwner take.
                lock (this)
                {
                    _instanceOwner = null;
                }

                // The wrapper is unregistered before the native destroy. After this point
                // FromReferenceTable and FromInstanceId no longer find a wrapper whose handle is
                // about to become invalid.
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_destroy", Handle);
                CoreRT_PopupExpression_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends any later destroy down the else branch.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        public long InstanceId
        {
            get; private set;
        }

        protected override void DisposeCallbacks()
        {}

        /// <summary>
        /// Create a new instance from an IntPtr
        /// </summary>
        /// <param name="handle">IntPtr handle to the native RT object</param>
        /// <returns>New disposable CorePopupExpression wrapper object that points to the same underlying native handle</returns>
        internal static CorePopupExpression PrivateCreateFromHandle(IntPtr handle)
        {
            CorePopupExpression ret = null;
            if (handle != IntPtr.Zero)
            {
                // Check & get of object
                long instanceId = GetCoreInstanceId(handle);
                ret = FromReferenceTable(handle, instanceId)
                   ?? new CorePopupExpression(handle, instanceId);
            }

            return ret;
        }

        /// <summary>
        /// Create a new instance from an IntPtr with assumption that a new instance is needed (no check of existing instance)
        /// </summary>
        /// <param name="handle">IntPtr handle to the native RT object</param>
        /// <returns>New disposable CorePopupExpression wrapper object that points to the same underlying native handle</returns>
        internal static CorePopupExpression PrivateCreateFromHandleInternal_CorePopupExpression(IntPtr handle, long instanceId)
        {
            // No table lookup is done here. The constructor registers the new wrapper under the ID
            // the caller supplies.
            return new CorePopupExpression(handle, instanceId);
        }

        /// <summary>
        /// Creates a PopupExpression.
        /// </summary>
        /// <since>200.8</since>
        public unsafe CorePopupExpression() :
            this(IntPtr.Zero)
        {
            IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_create", IntPtr.Zero);
            // The constructor chain above passed a zero handle, so nothing was registered before
            // this create.
            var __handle = CoreRT_PopupExpression_create(&outError);
            InteropTrace.Log.EndNativeCall(callId, __handle, outError);
            // The handle is stored before the error check so that Dispose can release an object
            // that was created even though an error was reported.
            SetHandle(__handle);
            if (outError != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outError);
            // Registration comes after the error check, so it uses the handle the create call
            // returned.
            RegisterInstance(__handle);
        }

        /// <summary>
        /// The popup expression as a string.
        /// </summary>
        /// <since>200.8</since>
        public unsafe string Expression
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_getExpression", Handle);
                var result = Interop.ConvertString(CoreRT_PopupExpression_getExpression(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                // Keeps this wrapper reachable until the native call has returned. Every accessor
                // below does the same.
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_setExpression", Handle);
                CoreRT_PopupExpression_setExpression_Native(this, Interop.PassStringToCore(value), &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// The name of the expression.
        /// </summary>
        /// <since>200.8</since>
        public unsafe string Name
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_getName", Handle);
                var result = Interop.ConvertString(CoreRT_PopupExpression_getName(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_setName", Handle);
                CoreRT_PopupExpression_setName_Native(this, Interop.PassStringToCore(value), &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// The return type of the expression.
        /// </summary>
        /// <since>200.8</since>
        public unsafe CorePopupExpressionReturnType ReturnType
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_getReturnType", Handle);
                var result = CoreRT_PopupExpression_getReturnType(this, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_setReturnType", Handle);
                CoreRT_PopupExpression_setReturnType(this, value, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// The popup expression's title.
        /// </summary>
        /// <since>200.8</since>
        public unsafe string Title
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_getTitle", Handle);
                var result = Interop.ConvertString(CoreRT_PopupExpression_getTitle(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_setTitle", Handle);
                CoreRT_PopupExpression_setTitle_Native(this, Interop.PassStringToCore(value), &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// Returns the hash value consistent with IsEqual.
        /// </summary>
        /// <since>200.8</since>
        /// <returns>The hash value</returns>
        internal unsafe Int64 Hash()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_hash", Handle);
            var __result = CoreRT_PopupExpression_hash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }

        /// <summary>
        /// Natively invokes the C++ method isEqual by passing the current handle and the handle from the parameter.
        /// </summary>
        /// <since>200.8</since>
        /// <param name="handle2">Holds the native pointer to compare with the current instance's internal handle.</param>
        /// <returns>The return from the native invocation</returns>
        internal unsafe bool IsEqual(CorePopupExpression handle2)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupExpression_isEqual", Handle);
            // Any nonzero native result means equal.
            var __result = CoreRT_PopupExpression_isEqual(this, handle2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The compared wrapper is kept alive as well, so neither handle is released while the
            // call is in progress.
            GC.KeepAlive(handle2);
            Interop.CheckError(errorHandle);
            return __result;
        }

    }
}
