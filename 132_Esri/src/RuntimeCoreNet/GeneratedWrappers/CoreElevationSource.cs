/*
 * Wraps a native elevation source behind a managed class. Each property and method calls one
 * exported native function with the object's handle, traces the call, keeps the wrapper alive
 * across it, and hands the returned error handle to Interop.CheckError. A static reference table
 * keyed by native instance id lets PrivateCreateFromHandle return the wrapper already made for a
 * native object, or build the subclass named by the native object type. Each wrapper holds a weak
 * link to at most one managed owner, created on demand under a lock. Native load callbacks reach
 * two static entry points that find the wrapper through a weak GCHandle and forward to weakly held
 * callback objects.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{    

    internal abstract partial class CoreElevationSource : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        #region fields

        /// <summary>
        /// Shared by every elevation source wrapper and keyed by native instance id. Because of
        /// this table, a native object seen twice maps to one managed wrapper, and FromInstanceId
        /// can reach that wrapper's owner.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreElevationSource> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreElevationSource>();

        /// <summary>
        /// Held weakly, so the wrapper never keeps its owner alive. A collected owner reads as no
        /// owner, and SetInstanceOwner or CreateNewInstanceOwner may then replace it.
        /// </summary>
        private System.WeakReference _instanceOwner;

        /// <summary>
        /// Weak handle to this wrapper, passed to native code as the callback target. It stays weak
        /// so native registration does not keep the wrapper from being collected.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps the disposer below reachable. It is freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Created together with _weakThisHandle. A null value means InitWeakThisHandle has not run
        /// yet.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Registered callbacks are held weakly. If the caller drops its callback object, the
        /// native callback still fires but nothing is forwarded.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        #endregion

        #region Generated Native Interop Functions

        /// <summary>
        /// Every entry point takes the native handle first and writes any failure to the trailing
        /// outErrorHandle pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_cancelLoad")]
        private static unsafe partial void CoreRT_ElevationSource_cancelLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_destroy")]
        private static unsafe partial void CoreRT_ElevationSource_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getInstanceId")]
        private static unsafe partial long CoreRT_ElevationSource_getInstanceId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a signed byte; the IsEnabled getter treats any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getIsEnabled")]
        private static unsafe partial sbyte CoreRT_ElevationSource_getIsEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getLoadError")]
        private static unsafe partial System.IntPtr CoreRT_ElevationSource_getLoadError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getLoadStatus")]
        private static unsafe partial CoreLoadStatus CoreRT_ElevationSource_getLoadStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getName")]
        private static unsafe partial CoreInteropString CoreRT_ElevationSource_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_getObjectType")]
        private static unsafe partial CoreElevationSourceType CoreRT_ElevationSource_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_load")]
        private static unsafe partial void CoreRT_ElevationSource_load(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_retryLoad")]
        private static unsafe partial void CoreRT_ElevationSource_retryLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes an unmanaged Cdecl function pointer and an opaque target handle. Both come back as
        /// the first callback argument.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_setDoneLoadingCallback")]
        private static unsafe partial void CoreRT_ElevationSource_setDoneLoadingCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_setIsEnabled")]
        private static unsafe partial void CoreRT_ElevationSource_setIsEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_setLoadStatusChangedCallback")]
        private static unsafe partial void CoreRT_ElevationSource_setLoadStatusChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the LibraryImport entries, this one is a DllImport. Its string parameter is
        /// marshalled as a UTF-8 native string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ElevationSource_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ElevationSource_setName(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, System.IntPtr* outErrorHandle);

        #endregion

        #region Public Properties

        /// <summary>
        /// The instance id of the native object.
        /// </summary>
        public long InstanceId { get; private set; }
        /// <summary>
        /// Mapped to a signed byte across the boundary. The setter writes 1 for true and 0 for
        /// false.
        /// </summary>
        public unsafe bool IsEnabled
        {
            get
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getIsEnabled), Handle);
                var cResult = CoreRT_ElevationSource_getIsEnabled(Handle, &outErrorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // finalized while its handle is in use.
                GC.KeepAlive(this);
                // The error is checked only after tracing and KeepAlive, so the trace records the
                // call even when it failed.
                Interop.CheckError(outErrorInfoHandle);
                return cResult;
            }
            set
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_setIsEnabled), Handle);
                CoreRT_ElevationSource_setIsEnabled(Handle, (sbyte)(value ? 1 : 0), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
            }
        }
        /// <summary>
        /// The native result is a handle that is wrapped by CoreError.PrivateCreateFromHandle. That
        /// wrapping happens before the error check.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getLoadError), Handle);
                var cResult = CoreRT_ElevationSource_getLoadError(Handle, &outErrorInfoHandle);
                // Unlike most getters, the returned handle is passed to the trace here.
                InteropTrace.Log.EndNativeCall(callId, cResult, outErrorInfoHandle);
                var result = CoreError.PrivateCreateFromHandle(cResult);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result;
            }
        }
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getLoadStatus), Handle);
                var cResult = CoreRT_ElevationSource_getLoadStatus(Handle, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return cResult;
            }
        }
        public unsafe string Name
        {
            get
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getName), Handle);
                // The native call returns a CoreInteropString, which Interop.ConvertString turns
                // into a managed string inside the same expression.
                var result = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ElevationSource_getName(Handle, &outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result;
            }
            set
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_setName), Handle);
                // The value is first passed through Interop.PassStringToCore, then marshalled as
                // UTF-8 by the DllImport signature.
                CoreRT_ElevationSource_setName(Handle, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
            }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Names the concrete native kind. PrivateCreateFromHandle switches on the same value to
        /// pick the subclass.
        /// </summary>
        internal unsafe CoreElevationSourceType ObjectType
        {
            get
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getObjectType), Handle);
                var cResult = CoreRT_ElevationSource_getObjectType(Handle, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return cResult;
            }
        }

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Asks native code for the instance id and registers this wrapper under it. A zero handle
        /// skips both steps.
        /// </summary>
        protected CoreElevationSource(IntPtr handle)
             : base(handle)
        {
            RegisterInstance(handle);
        }
        /// <summary>
        /// Used when the caller already holds the instance id, as PrivateCreateFromHandle does,
        /// which saves a second native lookup.
        /// </summary>
        protected CoreElevationSource(IntPtr handle, long instanceId)
             : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }
        /// <summary>
        /// Attaches an existing owner. A null owner is rejected, and so is a second owner while the
        /// first is still alive.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this)
            {
                // An owner whose weak target was collected counts as absent, so a new owner may
                // take its place.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new System.WeakReference(reference);
            }
        }
        /// <summary>
        /// Fast path without a lock. It returns the current owner only if it is alive and of type
        /// T; otherwise creation falls through to the locked path.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreElevationSource, T> createMethod)  where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instanceOwner = _instanceOwner?.Target as T;
            if (instanceOwner != null)
            {
                return instanceOwner;
            }
            return CreateNewInstanceOwner(createMethod);
        }
        /// <summary>
        /// Double-checked creation, so concurrent callers get one owner. A live owner of a
        /// different type than T is replaced by the newly created one.
        /// </summary>
        T CreateNewInstanceOwner<T>(Func<CoreElevationSource, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Double-Check
                var instanceOwner = _instanceOwner?.Target as T;
                if (instanceOwner != null)
                {
                    return instanceOwner;
                }
                var newInstanceOwner = createMethod(this);
                // A factory that returns null fails with ArgumentException, and _instanceOwner is
                // left unchanged.
                if (newInstanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new System.WeakReference(newInstanceOwner);
                return newInstanceOwner;
            }
        }
        /// <summary>
        /// If a wrapper for this instance id is already registered, the extra native handle passed
        /// in is destroyed and the existing wrapper is returned. Otherwise it returns null and
        /// leaves the handle untouched for the caller to wrap.
        /// </summary>
        protected static unsafe CoreElevationSource FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                var outErrorInfoHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_destroy), handle);
                CoreRT_ElevationSource_destroy(handle, &outErrorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(outErrorInfoHandle);
                return instance;
            }
            return null;
        }        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Returns null when no wrapper has that id, when its owner is gone, or when the owner
            // is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }
        /// <summary>
        /// With a zero handle, InstanceId stays at its default and the wrapper is not entered in
        /// the table.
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
        /// Static and given a raw handle, so it has no wrapper to keep alive; it traces and checks
        /// the error only.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(System.IntPtr handle)
        {
            var outErrorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getInstanceId), handle);
            var result = CoreRT_ElevationSource_getInstanceId(handle, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
            Interop.CheckError(outErrorInfoHandle);
            return result;
        }
        /// <summary>
        /// Clears the owner link under the same lock the owner methods use. It then unregisters the
        /// id so later lookups cannot return this wrapper, and destroys the native object.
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
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_destroy), Handle);
                CoreRT_ElevationSource_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle makes any later call take the else branch, which reports no
                // error and does not destroy twice.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        #endregion // Constructors/Destructors
       #region Overrides
        /// <summary>
        /// Clears both native registrations first, passing a null pointer and a zero target, and
        /// only then frees the strong disposer handle.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Idempotent: the disposer null check means both callback setters share one weak handle
        /// and pass the same target pointer.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        #endregion // Overrides

        #region Internal Static Methods

        /// <summary>
        /// Turns a native handle into a wrapper. Zero gives null; a known instance id gives the
        /// registered wrapper; anything else gives a new subclass chosen by object type.
        /// </summary>
        internal static unsafe CoreElevationSource PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            // The instance id is read before the type because it decides whether a new wrapper is
            // needed at all. For example, a second handle to an already wrapped id returns the
            // first wrapper, and the second handle is destroyed.
            var tempInstanceId = GetCoreInstanceId(ptr);
            {
                var instance = FromReferenceTable(ptr, tempInstanceId);
                if (instance != null)
                {
                    return instance;
                }
            }
            var outErrorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_getObjectType), ptr);
            var cResult = CoreRT_ElevationSource_getObjectType(ptr, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
            Interop.CheckError(outErrorInfoHandle);
            {
                // Only the two listed object types can be created. Any other value throws
                // NotSupportedException with the type in the message.
                switch (cResult)
                {
                    case CoreElevationSourceType.ArcGISTiledElevationSource:
                        return CoreArcGISTiledElevationSource.PrivateCreateFromHandleInternal_CoreArcGISTiledElevationSource(ptr, tempInstanceId);
                    case CoreElevationSourceType.RasterElevationSource:
                        return CoreRasterElevationSource.PrivateCreateFromHandleInternal_CoreRasterElevationSource(ptr, tempInstanceId);
                    default:
                        throw new NotSupportedException("Unable to create instance of CoreElevationSource for ObjectType " + cResult.ToString());
                }
            }
        }
        #endregion // Internal Static Methods

        #region CoreLoadable

        /// <summary>
        /// Static native entry point with the Cdecl convention. It cannot capture state, so the
        /// wrapper is recovered from the GCHandle passed as targetHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] {typeof(CallConvCdecl)})]
        static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once the wrapper has been collected, since the handle is weak; every
            // later step tolerates that.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreElevationSource; // Loadable

            // The error handle is wrapped before deciding whether anyone will receive it.
            var cresult_loadError = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

            ICoreCallback_Loadable_DoneLoading cb;
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out cb))
            {
                // The error wrapper goes to the callback, and this method does not dispose it on
                // this path.
                cb.DoneLoading(cresult_loadError);
            }
            else
            {
                // No live target or callback received the error, so its wrapper is disposed here.
                cresult_loadError?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Follows the same trace, KeepAlive and error-check sequence as the properties.
        /// </summary>
        public unsafe void CancelLoad()
        {
            var outErrorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_cancelLoad), Handle);
            CoreRT_ElevationSource_cancelLoad(Handle, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorInfoHandle);
        }

        /// <summary>
        /// Starts loading through the native object; completion and status changes arrive through
        /// the callbacks registered below.
        /// </summary>
        public unsafe void Load()
        {
            var outErrorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_load), Handle);
            CoreRT_ElevationSource_load(Handle, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorInfoHandle);
        }

        /// <summary>
        /// Same call pattern as Load, using the retry entry point.
        /// </summary>
        public unsafe void RetryLoad()
        {
            var outErrorInfoHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ElevationSource_retryLoad), Handle);
            CoreRT_ElevationSource_retryLoad(Handle, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorInfoHandle);
        }


        /// <summary>
        /// Same lookup as the DoneLoading entry point. The status is a plain enum, so nothing needs
        /// disposing when no callback receives it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] {typeof(CallConvCdecl)})]
        static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreElevationSource; // Loadable

            var cresult_loadStatus = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);

            ICoreCallback_Loadable_LoadStatusChanged cb;
            // Forwarding happens only if the wrapper is alive, a callback is registered, and its
            // weak target still exists.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out cb))
            {
                cb.LoadStatusChanged(cresult_loadStatus);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        #endregion // CoreLoadable
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            // A non-null callback installs the static entry point and the weak this handle as
            // target. A null callback sends a null pointer and zero target, which clears the
            // native registration.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Must run before reading _weakThisHandle, because the handle is allocated only on
                // first registration.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ElevationSource_setDoneLoadingCallback", Handle);
            // The wrapper itself is cast to IntPtr for the native handle argument.
            CoreRT_ElevationSource_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
            // Mirrors SetDoneLoadingCallback: it stores the callback weakly, shares the same weak
            // this handle, or clears with a null pointer.
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ElevationSource_setLoadStatusChangedCallback", Handle);
            // Same cast of the wrapper to its handle as in SetDoneLoadingCallback. The error is
            // checked after tracing and KeepAlive.
            CoreRT_ElevationSource_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
