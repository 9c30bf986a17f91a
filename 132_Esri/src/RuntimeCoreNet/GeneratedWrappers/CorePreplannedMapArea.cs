/*
 * Wraps a native preplanned map area object and reuses the managed wrapper already registered for
 * a native instance id through a static reference table. Handles come in through the portal item
 * constructor or PrivateCreateFromHandle, get their id from the native side and are registered; a
 * later handle for an id that is already registered is destroyed, and the existing wrapper is
 * returned. Properties and the load methods forward to native calls, and each call is traced, kept
 * alive and checked for errors. Load callbacks arrive at static unmanaged entry points, which find
 * the wrapper through a weak GCHandle and forward to weakly held listeners. An optional instance
 * owner is tracked weakly and can be looked up by instance id.
 */
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePreplannedMapArea : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        /// <summary>
        /// Weak, so an owner object can still be collected; writes happen under lock(this), and
        /// PrivateDestroyHandle clears it.
        /// </summary>
        private System.WeakReference _instanceOwner;
        /// <summary>
        /// Weak GCHandle to this wrapper whose IntPtr is handed to native code as the callback
        /// target, so a native registration does not keep the wrapper alive.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle on the disposer, allocated together with the weak handle and freed in
        /// DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// A non-null value also marks that InitWeakThisHandle has already run, so both callbacks
        /// share one weak handle.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Null while no DoneLoading listener is set; the listener itself may be collected while
        /// this reference still exists.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        /// <summary>
        /// Shared by all instances; it maps a native instance id to its wrapper so that repeated
        /// handles resolve to one managed object.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CorePreplannedMapArea> _referenceTable =
            new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CorePreplannedMapArea>();

        #region Static
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_cancelLoad(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Returns a new native handle for the given portal item handle, or reports failure through
        /// the error out-parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_createWithItem(nint portalItem, nint* outErrorHandle);
        /// <summary>
        /// Used both to release a surplus handle in FromReferenceTable and to release this
        /// wrapper's own handle in PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_getAreaOfInterest(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The returned id is the key into the reference table and the owner lookup.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_PreplannedMapArea_getInstanceId(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_getLoadError(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_PreplannedMapArea_getLoadStatus(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_getPackageItems(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CorePreplannedPackagingStatus CoreRT_PreplannedMapArea_getPackagingStatus(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_getPortalItem(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PreplannedMapArea_getUpdateCapabilities(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_load(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_retryLoad(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Native code later calls the function pointer with targetHandle as its first argument; a
        /// null pointer clears the registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_setDoneLoadingCallback(nint thisHandle, delegate*
            unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll",
            PreserveSig = true, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PreplannedMapArea_setLoadStatusChangedCallback(nint thisHandle, delegate*
            unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);
        #endregion Static

        #region Constructors

        /// <summary>
        /// RegisterInstance skips a zero handle, so the public constructor, which chains here with
        /// zero, registers only after native creation succeeds.
        /// </summary>
        private CorePreplannedMapArea(nint handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// The id is supplied by the caller, so no native id lookup is made and registration is
        /// unconditional.
        /// </summary>
        private CorePreplannedMapArea(nint handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner once; a second call fails while the first owner is still alive.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }

            lock (this)
            {
                // A weak reference whose target has been collected counts as unowned, so a new
                // owner may replace it.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// The first read takes no lock; the locked path runs only when no live owner of type T
        /// exists.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CorePreplannedMapArea, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            T instance = _instanceOwner?.Target as T;

            if (instance == null)
            {
                instance = this.CreateNewInstanceOwner(createMethod);
            }

            return instance;
        }

        private T CreateNewInstanceOwner<T>(System.Func<CorePreplannedMapArea, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Double-checked locking: two threads may both miss the fast read, and the re-check
            // under the lock lets the second one return the first one's owner instead of creating
            // another.
            lock (this)
            {
                //check target again in case it got assigned in the prior thread
                T instance = _instanceOwner?.Target as T;

                if (instance != null)
                {
                    return instance;
                }

                // createMethod runs while the lock is held, so a racing thread waits here and then
                // gets this instance at the re-check.
                instance = createMethod(this);

                if (instance == null)
                {
                    // A null result is rejected and _instanceOwner is left as it was.
                    throw new System.ArgumentException("createMethod");
                }

                _instanceOwner = new WeakReference(instance);

                return instance;
            }
        }

        /// <summary>
        /// If id 42 is already registered and a new handle H for id 42 arrives, H is destroyed and
        /// the existing wrapper, which holds its own handle, is returned; otherwise the result is
        /// null and the caller builds a wrapper.
        /// </summary>
        private static CorePreplannedMapArea FromReferenceTable(nint handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                unsafe
                {
                    nint errorInfoHandle;
                    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_destroy", handle);
                    CoreRT_PreplannedMapArea_destroy(handle, &errorInfoHandle);
                    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, handle);
                    // Checked after the destroy call so that a native failure to release the
                    // duplicate handle is reported before the existing wrapper is returned.
                    Interop.CheckError(errorInfoHandle, true);
                }
                return instance;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the owner only when a wrapper is registered under the id and its owner is still
        /// alive and of type T; a missing wrapper, a collected owner or another type all give null.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null && instance._instanceOwner?.Target is T owner)
            {
                return owner;
            }

            return null;
        }

        /// <summary>
        /// A zero handle leaves InstanceId at its default and registers nothing.
        /// </summary>
        private void RegisterInstance(nint handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static because it works on a raw handle before any wrapper for it exists.
        /// </summary>
        private static unsafe long GetCoreInstanceId(nint handle)
        {
            nint errorInfoHandle;

            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getInstanceId", handle);
            long result = CoreRT_PreplannedMapArea_getInstanceId(handle, &errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

            Interop.CheckError(errorInfoHandle, true);

            return result;
        }

        /// <summary>
        /// Teardown order: drop the owner, remove the table entry, destroy the native object, then
        /// zero the handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The else branch writes a zero error handle, so a repeated destroy reports no error.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Without this, FromInstanceId could still return the owner of a destroyed
                    // wrapper if the table entry were still present.
                    _instanceOwner = null;
                }
                // Removing the entry first means a later PrivateCreateFromHandle for this id
                // builds a fresh wrapper instead of returning this one.
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_destroy", Handle);
                CoreRT_PreplannedMapArea_destroy((nint)this, errorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);

                // Zeroing the handle sends any later call to the else branch instead of a second
                // native destroy.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Both callbacks are cleared on the native side before the strong handle is released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
        // The strong handle exists only if InitWeakThisHandle ran, that is, if a callback was ever
        // set.
        if (_strongDisposerHandle.IsAllocated)
        {
            _strongDisposerHandle.Free();
        }
        }

        /// <summary>
        /// Runs at most once per wrapper; later calls reuse the weak handle that was already
        /// allocated.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc( this, GCHandleType.Weak );
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // _strongDisposerHandle is used to ensure a strong reference is always held during Dispose() so it doesn't get finalized prematurely.
                // The reference is released in DisposeCallbacks().
                _strongDisposerHandle = GCHandle.Alloc( _weakThisHandleDisposer );
            }
        }

        #endregion Constructors

        #region Factory methods
        //!!!ARCGISINTEROP[[FromHandle(includeInternalVersion = true)]]!!!//
        internal static CorePreplannedMapArea PrivateCreateFromHandle(nint handle)
        {
            // A zero handle yields null.
            CorePreplannedMapArea wrapper = null;

            if (handle != IntPtr.Zero)
            {
                // The id comes from native code and decides whether an existing wrapper is reused.
                long instanceId = GetCoreInstanceId(handle);
                // With id 7 not registered, FromReferenceTable returns null and a new wrapper is
                // built and registered by the two-argument constructor.
                wrapper = FromReferenceTable(handle, instanceId) ??
                    new CorePreplannedMapArea(handle, instanceId);
            }

            return wrapper;
        }
        //!!!ARCGISINTEROP[[FromHandle(includeInternalVersion = true)]]!!!//
        internal static CorePreplannedMapArea PrivateCreateFromHandleInternal_CorePreplannedMapArea(nint handle, long instanceId)
        {
            // Skips the table lookup and builds a wrapper for the given handle and id.
            return new CorePreplannedMapArea(handle, instanceId);
        }
        #endregion Factory methods

        #region Private/internal

    /// <summary>
    /// UnmanagedCallersOnly lets native code call this static method through the function pointer
    /// taken in SetDoneLoadingCallback.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
    {
        // Target is null once the wrapper has been collected, because the handle is weak.
        var __self = GCHandle.FromIntPtr(targetHandle).Target as CorePreplannedMapArea;
        // The error is wrapped before the listener check so that it can be released when no
        // listener takes it.
        var __loadError = CoreError.PrivateCreateFromHandle(loadError);
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_doneLoading", __self != null ? __self.Handle : IntPtr.Zero);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
        if (__self != null && __self._weakDoneLoadingCallback != null && __self._weakDoneLoadingCallback.TryGetTarget(out var __callback))
        {
            __callback.DoneLoading(__loadError);
        }
        else
        {
            // Without a live listener nobody takes the error wrapper, so it is disposed here.
            __loadError?.Dispose();
        }
        // Keeps the wrapper reachable until the listener call and the trace have finished.
        GC.KeepAlive(__self);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
    {
        // As in the DoneLoading callback, a collected wrapper resolves to null and the event is
        // dropped.
        var __self = GCHandle.FromIntPtr(targetHandle).Target as CorePreplannedMapArea;
        var __loadStatus = loadStatus;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __self != null ? __self.Handle : IntPtr.Zero);
        // The status is a plain enum, so nothing needs to be released when no listener exists.
        if (__self != null && __self._weakLoadStatusChangedCallback != null && __self._weakLoadStatusChangedCallback.TryGetTarget(out var __callback))
        {
            __callback.LoadStatusChanged(__loadStatus);
        }
        GC.KeepAlive(__self);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
    }


        #endregion Private/internal

        #region Public

        //!!!ARCGISINTEROP[[Method(methodName = "cancelLoad", isStaticMethod = false)]]!!!
        public unsafe void CancelLoad(  )
        {
            // Forwards to native cancelLoad and then checks the returned error handle.
            nint __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_cancelLoad", Handle);
            CoreRT_PreplannedMapArea_cancelLoad( (nint)this,  &__outErrorHandle_native );
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            // Keep alive.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }
        //!!!ARCGISINTEROP[[Constructor(methodName = "createWithItem")]]!!!
        //!!!ARCGISINTEROP[[InjectCode(client = "CS",   index = "1", location = "..\\..\\Code\\Whole\\Native\\PreplannedMapArea_cs.cs")]]!!!//
        public unsafe CorePreplannedMapArea( CorePortalItem portalItem )
            : this(IntPtr.Zero)
        {
            // Builds the native object from the portal item's handle; portalItem is kept alive
            // until the call returns.
            nint __result;
            nint __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_createWithItem", IntPtr.Zero);
            __result = CoreRT_PreplannedMapArea_createWithItem( (nint)portalItem,   &__outErrorHandle_native );
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            // Keep alive.
            GC.KeepAlive(portalItem);
            SetHandle(__result);

            // A reported error disposes the half-built wrapper before CheckError raises it.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(__outErrorHandle_native, true);
            // Registration happens only after a successful create, because the chained constructor
            // received a zero handle.
            RegisterInstance(__result);
        }
        //!!!ARCGISINTEROP[[Property(getWithOutType = "CoreGeometry", methodName = "getAreaOfInterest")]]!!!
        public unsafe CoreGeometry AreaOfInterest
        {
            // Each read asks native code again and wraps the returned handle; the wrapper is built
            // before the error check.
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getAreaOfInterest", Handle);
                __result = CoreRT_PreplannedMapArea_getAreaOfInterest( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __wrapperResult = CoreGeometry.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }
        //!!!ARCGISINTEROP[[Property(getOnly = true, isStaticProperty = false, methodName = "getInstanceId", getWithType = "long", publish = false)]]!!!
        public long InstanceId { get; private set; }

        //!!!ARCGISINTEROP[[Property(getOnly = true, getWithOutType = "CoreError", methodName = "getLoadError")]]!!!
        public unsafe CoreError LoadError
        {
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getLoadError", Handle);
                __result = CoreRT_PreplannedMapArea_getLoadError( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __wrapperResult = CoreError.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }
        //!!!ARCGISINTEROP[[Property(getOnly = true, methodName = "getLoadStatus")]]!!!
        public unsafe CoreLoadStatus LoadStatus
        {
            // The enum is returned by value, so no wrapper is created.
            get
            {
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getLoadStatus", Handle);
                var __result = CoreRT_PreplannedMapArea_getLoadStatus( (nint)this ,  &__outErrorHandle_native );
                // Zero is logged as the result because this call returns no handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __result;
            }

        }
        //!!!ARCGISINTEROP[[Property(getWithOutType = "CoreArrayObservable", methodName = "getPackageItems")]]!!!
        public unsafe CoreArrayObservable PackageItems
        {
            // Wraps the native package item collection returned on each read.
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getPackageItems", Handle);
                __result = CoreRT_PreplannedMapArea_getPackageItems( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __wrapperResult = CoreArrayObservable.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }
        //!!!ARCGISINTEROP[[Property(getOnly = true, methodName = "getPackagingStatus")]]!!!
        public unsafe CorePreplannedPackagingStatus PackagingStatus
        {
            // Like LoadStatus, returns the native enum directly with no wrapper.
            get
            {
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getPackagingStatus", Handle);
                var __result = CoreRT_PreplannedMapArea_getPackagingStatus( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __result;
            }

        }
        //!!!ARCGISINTEROP[[Property(getWithOutType = "CorePortalItem", methodName = "getPortalItem")]]!!!
        public unsafe CorePortalItem PortalItem
        {
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getPortalItem", Handle);
                __result = CoreRT_PreplannedMapArea_getPortalItem( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __wrapperResult = CorePortalItem.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }
        //!!!ARCGISINTEROP[[Property(getWithOutType = "CoreOfflineMapUpdateCapabilities", methodName = "getUpdateCapabilities")]]!!!
        public unsafe CoreOfflineMapUpdateCapabilities UpdateCapabilities
        {
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_getUpdateCapabilities", Handle);
                __result = CoreRT_PreplannedMapArea_getUpdateCapabilities( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __wrapperResult = CoreOfflineMapUpdateCapabilities.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }
        //!!!ARCGISINTEROP[[Method(methodName = "load", isStaticMethod = false)]]!!!
        public unsafe void Load(  )
        {
            // Starts loading on the native side; completion is reported through the DoneLoading
            // and LoadStatusChanged callbacks if they are set.
            nint __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_load", Handle);
            CoreRT_PreplannedMapArea_load( (nint)this,  &__outErrorHandle_native );
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            // Keep alive.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }
        //!!!ARCGISINTEROP[[Method(methodName = "retryLoad", isStaticMethod = false)]]!!!
        public unsafe void RetryLoad(  )
        {
            // Forwards to native retryLoad with the same tracing and error check as Load.
            nint __outErrorHandle_native;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_retryLoad", Handle);
            CoreRT_PreplannedMapArea_retryLoad( (nint)this,  &__outErrorHandle_native );
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            // Keep alive.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }

        #endregion Public
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // These defaults, a zero target and a null function pointer, tell native code to clear
            // the callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate*
            unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static unmanaged entry point, which native code calls
                // instead of the listener directly.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // The weak this handle must exist before its IntPtr is read on the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the listener makes the entry point dispose incoming errors if native
                // code still calls it.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_setDoneLoadingCallback", Handle);
            // The registration is sent to native code in both cases, so passing null also removes
            // the native side's callback.
            CoreRT_PreplannedMapArea_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate*
            unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Same pattern as the DoneLoading setter, using the status entry point and the
                // same shared weak this handle.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PreplannedMapArea_setLoadStatusChangedCallback", Handle);
            // A null pointer and a zero target clear the native registration for status changes.
            CoreRT_PreplannedMapArea_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
