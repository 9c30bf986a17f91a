/*
 * Wraps a native export-vector-tiles task object in a managed class. Each public member logs the
 * call through InteropTrace, calls the matching entry point in the native library, keeps managed
 * arguments alive until that call returns, and hands the out error handle to Interop.CheckError.
 * Returned native handles are wrapped through the target type's PrivateCreateFromHandle, and
 * strings are sent as UTF-8. Native notifications arrive at static unmanaged entry points, which
 * get a weak GCHandle to this wrapper and forward to listeners held only by WeakReference.
 * Registering any callback creates that weak handle on first use, and DisposeCallbacks unregisters
 * all three callbacks before releasing the strong handle that keeps its disposer alive.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    #pragma warning disable 0105
    #pragma warning disable CA1069

    using RuntimeCoreNet;

    using Microsoft.Win32.SafeHandles;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Net.Security;
    using System.Net.WebSockets;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ObjectiveC;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    

    /// <summary>
    /// Sealed wrapper whose lifetime is split: the native object is released through
    /// PrivateDestroyHandle, while callback plumbing is torn down separately in DisposeCallbacks.
    /// </summary>
    internal sealed class CoreExportVectorTilesTask : CoreWrapperBase, global::RuntimeCoreNet.GeneratedWrappers.ICoreAPIKeyResource, global::RuntimeCoreNet.GeneratedWrappers.ICoreLoadable
    {
        /// <summary>
        /// Weak handle to this wrapper, given to native code as the callback target. Because it is
        /// weak, native registrations do not keep the wrapper from being collected, and callbacks
        /// see a null Target once it has been.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle rooting _weakThisHandleDisposer, so the disposer object lives as long as
        /// callbacks may be registered. It is freed only in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Created together with _weakThisHandle. Being non-null is the marker InitWeakThisHandle
        /// uses to allocate the handles only once.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listener for the portal-item request-handler callback, held weakly so that registering
        /// does not keep the listener alive. If the listener is collected, the callback is silently
        /// skipped.
        /// </summary>
        private WeakReference<global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler> _weakEnsurePortalItemHasRequestHandlerCallback;
        private WeakReference<global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        
        /// <summary>
        /// Private native entry points. Each takes the native this handle, where there is one, and
        /// a pointer through which the native side writes an error handle, or zero on success.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_cancelLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_cancelLoad(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_createDefaultExportVectorTilesParametersAsync", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExportVectorTilesTask_createDefaultExportVectorTilesParametersAsync(nint __thisHandle_native, nint __areaOfInterest_native, double __maxScale_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_createWithPortalItem", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExportVectorTilesTask_createWithPortalItem(nint __portalItem_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_destroy(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getAPIKey", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ExportVectorTilesTask_getAPIKey(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getHasStyleResources", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_ExportVectorTilesTask_getHasStyleResources(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getLoadError", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExportVectorTilesTask_getLoadError(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getLoadStatus", ExactSpelling = true)]
        private static extern unsafe CoreLoadStatus CoreRT_ExportVectorTilesTask_getLoadStatus(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getPortalItem", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExportVectorTilesTask_getPortalItem(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ExportVectorTilesTask_getURL(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_getVectorTileSourceInfo", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExportVectorTilesTask_getVectorTileSourceInfo(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_load", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_load(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_retryLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_retryLoad(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_setDoneLoadingCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_setDoneLoadingCallback(nint __thisHandle_native, delegate* unmanaged[Cdecl]<nint, nint, void> __callback_native, nint __targetHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback(nint __thisHandle_native, delegate* unmanaged[Cdecl]<nint, void> __callback_native, nint __targetHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback(nint __thisHandle_native, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> __callback_native, nint __targetHandle_native, nint* __outErrorHandle_native);
        /// <summary>
        /// Internal entry points taking strings. The MarshalAs attribute converts each managed
        /// string to a null-terminated UTF-8 buffer for the length of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_createWithURL", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_ExportVectorTilesTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_exportStyleResourceCache", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_ExportVectorTilesTask_exportStyleResourceCache(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __itemResourceCachePath_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_exportVectorTiles", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_ExportVectorTilesTask_exportVectorTiles(nint __thisHandle_native, nint __parameters_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __downloadFilePath_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_exportVectorTilesWithItemResourceCache", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_ExportVectorTilesTask_exportVectorTilesWithItemResourceCache(nint __thisHandle_native, nint __parameters_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __vectorTileCachePath_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __itemResourceCachePath_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExportVectorTilesTask_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ExportVectorTilesTask_setAPIKey(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Only stores the raw handle. The public constructors chain here with zero and call
        /// SetHandle once the native create call returns.
        /// </summary>
        private CoreExportVectorTilesTask(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Called with the base class's error slot. The destroy is bracketed by trace calls so the
        /// log records the handle as destroyed under the same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_destroy", Handle);
            CoreRT_ExportVectorTilesTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // Passing null clears each native registration, so native code stops calling into this
            // wrapper. That happens before the strong disposer handle is released below. Each of
            // these calls runs InitWeakThisHandle, so handles are allocated here even if no
            // callback was ever set.
            SetEnsurePortalItemHasRequestHandlerCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // IsAllocated guards against freeing twice, for example if DisposeCallbacks runs more
            // than once.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Lazily creates the weak self-handle and its disposer. Every Set*Callback calls this
        /// first so that GCHandle.ToIntPtr(_weakThisHandle) is valid when it is passed to native
        /// code.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A Weak handle does not root this object, so a wrapper that is only referenced
                // from native code can still be finalized.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);

                // A normal, strong handle to the disposer object keeps it reachable from the GC
                // root table even when nothing else references it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Maps a zero native handle to null rather than to a wrapper around nothing. For example,
        /// a getter returning 0 yields null to the caller.
        /// </summary>
        internal static CoreExportVectorTilesTask PrivateCreateFromHandle(nint handle)
        {
            CoreExportVectorTilesTask returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreExportVectorTilesTask(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
        /// </summary>
        internal static CoreExportVectorTilesTask PrivateCreateFromHandleInternal_CoreExportVectorTilesTask(nint handle)
        {
            return new CoreExportVectorTilesTask(handle);
        }

        
        /// <summary>
        /// Initializes an instance of <see cref="ExportVectorTilesTask"/> with the specified portal item.
        /// </summary>
        /// <param name="portalItem">The portal item associated with a vector tiled layer.</param>
        public unsafe CoreExportVectorTilesTask(CorePortalItem portalItem) : this(IntPtr.Zero)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            // The trace passes IntPtr.Zero as the handle because no native object exists yet.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_createWithPortalItem", IntPtr.Zero);
            __retVal = CoreRT_ExportVectorTilesTask_createWithPortalItem(portalItem, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // Keeps the portal item wrapper reachable until the native create call has returned,
            // so it cannot be finalized, destroying its handle, while native code is still using
            // it.
            GC.KeepAlive(portalItem);

            // The handle is stored even on failure, so that Dispose below releases whatever the
            // native call may have returned.
            SetHandle(__retVal);

            // On failure the half-built wrapper is disposed before the error is raised, so a
            // constructor that fails leaves no live native object behind.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Initializes an instance of <see cref="ExportVectorTilesTask"/> with the specified URL to a vector tile layer or vector tile portal item.
        /// </summary>
        /// <param name="url">The URL to a vector tile layer or vector tile portal item.</param>
        public unsafe CoreExportVectorTilesTask(string url) : this(IntPtr.Zero)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_createWithURL", IntPtr.Zero);
            // Interop.PassStringToCore prepares the URL, and the UTF-8 marshalling on the import
            // then turns it into a native string.
            __retVal = CoreRT_ExportVectorTilesTask_createWithURL(Interop.PassStringToCore(url), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            SetHandle(__retVal);

            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Gets or sets the authentication token required to export features.
        /// </summary>
        /// <returns>
        /// The authentication token passed to the server on each request to export features.
        /// </returns>
        public unsafe string APIKey
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getAPIKey", Handle);
                // Interop.ConvertString turns the returned CoreInteropString into a managed
                // string. EndNativeCall logs IntPtr.Zero because the result is not a handle.
                string __retVal = Interop.ConvertString(CoreRT_ExportVectorTilesTask_getAPIKey(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
            set
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setAPIKey", Handle);
                // The value goes through Interop.PassStringToCore and is then marshalled as UTF-8.
                CoreRT_ExportVectorTilesTask_setAPIKey(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        
        /// <summary>
        /// Gets the URL to the vector tiled map service or vector tile package.
        /// </summary>
        /// <returns>
        /// The URL to the vector tiled map service or vector tile package.
        /// </returns>
        public unsafe string URL
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getURL", Handle);
                string __retVal = Interop.ConvertString(CoreRT_ExportVectorTilesTask_getURL(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        
        /// <summary>
        /// Gets a `bool` value indicating whether style resources exist for this vector tiled layer.
        /// </summary>
        /// <returns>
        /// `true` if the `"resources"` folder of the vector tile package or vector tiled map service
        /// contains JSON style definitions, `false` otherwise.
        /// </returns>
        public unsafe bool HasStyleResources
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getHasStyleResources", Handle);
                // Native code returns a signed byte, and any non-zero value maps to true: 1 gives
                // true and 0 gives false.
                bool __retVal = CoreRT_ExportVectorTilesTask_getHasStyleResources(this, &__outErrorHandle_native) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        
        /// <summary>
        /// Gets the error that occurred while loading.
        /// </summary>
        /// <returns>
        /// The error that occurred while loading.
        /// </returns>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getLoadError", Handle);
                IntPtr __retVal = CoreRT_ExportVectorTilesTask_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // The returned error handle is wrapped before CheckError runs. The trace above
                // logs the raw handle because this result is a native object.
                CoreError csharpRetVal = CoreError.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return csharpRetVal;
            }
        }

        
        /// <summary>
        /// Gets the load status of the object.
        /// </summary>
        /// <returns>
        /// The load status of the object.
        /// </returns>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getLoadStatus", Handle);
                RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus __retVal = CoreRT_ExportVectorTilesTask_getLoadStatus(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        
        /// <summary>
        /// The portal item.
        /// </summary>
        /// <returns>
        /// The portal item that this rest object is associated with.
        /// </returns>
        public unsafe CorePortalItem PortalItem
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getPortalItem", Handle);
                IntPtr __retVal = CoreRT_ExportVectorTilesTask_getPortalItem(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // The portal item comes back as a handle and is wrapped in a new CorePortalItem.
                CorePortalItem csharpRetVal = CorePortalItem.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return csharpRetVal;
            }
        }

        
        /// <summary>
        /// Gets the vector tile source info for the vector tiled layer.
        /// </summary>
        /// <returns>
        /// A `VectorTileSourceInfo` object containing information required to
        /// correctly export a vector tile cache for an offline web map.
        /// </returns>
        public unsafe CoreVectorTileSourceInfo VectorTileSourceInfo
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_getVectorTileSourceInfo", Handle);
                IntPtr __retVal = CoreRT_ExportVectorTilesTask_getVectorTileSourceInfo(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // Wrapped the same way as the other handle-returning getters. The returned object
                // carries the source information the export needs.
                CoreVectorTileSourceInfo csharpRetVal = CoreVectorTileSourceInfo.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return csharpRetVal;
            }
        }

        
        /// <summary>
        /// Cancels the in progress load operation for this object.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_cancelLoad", Handle);
            CoreRT_ExportVectorTilesTask_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Creates export vector tiles parameters for an offline use vector tiles
        /// task.
        /// </summary>
        /// <param name="areaOfInterest">Extent of the map for which a package will be exported.</param>
        /// <param name="maxScale">Smallest scale that will be exported.</param>
        /// <returns>
        /// A `Task` with an `ExportVectorTilesParameters` object.
        /// </returns>
        public unsafe CoreTask CreateDefaultExportVectorTilesParametersAsync(CoreGeometry areaOfInterest, double maxScale)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            GCHandle thisHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_createDefaultExportVectorTilesParametersAsync", Handle);
            // A strong handle roots this wrapper while the native asynchronous operation runs, so
            // it cannot be collected or finalized before the task finishes. GC.KeepAlive(this)
            // would only cover the synchronous call.
            thisHandle = GCHandle.Alloc(this);
            __retVal = CoreRT_ExportVectorTilesTask_createDefaultExportVectorTilesParametersAsync(this, areaOfInterest, maxScale, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // The native task handle is wrapped as a CoreTask, and its Completed event decides
            // when the root taken above is released.
            CoreTask csharpRetVal = CoreTask.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(areaOfInterest);

            // We need to free thisHandle when this task completes. If the task completes synchronously, just free the
            // handle now. Otherwise, free it in this callback.
            if (csharpRetVal != null)
            {
                // Declared as null first so that the lambda can refer to itself when it
                // unsubscribes.
                EventHandler completedHandler = null;
                completedHandler = (o,e) =>
                {
                    // Unsubscribes on the first completion, so the handler runs once and the task
                    // no longer holds a reference to the closure.
                    csharpRetVal.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                csharpRetVal.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task wrapper, nothing would ever fire Completed, so the root is released
                // right away instead of staying allocated for good.
                thisHandle.Free();
            }

            // Unlike the other members, this passes thisHandle along to Interop.CheckError
            // together with the error handle.
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);
            return csharpRetVal;
        }

        
        /// <summary>
        /// Creates and configures an export vector tiles job for exporting only the
        /// style resources without exporting vector tiles from the basemap layer.
        /// </summary>
        /// <param name="itemResourceCachePath">Local output file path for the exported item resource cache.</param>
        /// <returns>
        /// An `ExportVectorTilesJob` object.
        /// </returns>
        public unsafe CoreExportVectorTilesJob ExportStyleResourceCache(string itemResourceCachePath)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_exportStyleResourceCache", Handle);
            // The item resource cache path is marshalled as UTF-8. The returned native job handle
            // is wrapped as a CoreExportVectorTilesJob below.
            __retVal = CoreRT_ExportVectorTilesTask_exportStyleResourceCache(this, Interop.PassStringToCore(itemResourceCachePath), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            // The job is only created and configured here. Nothing in this method starts it.
            CoreExportVectorTilesJob csharpRetVal = CoreExportVectorTilesJob.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return csharpRetVal;
        }

        
        /// <summary>
        /// Creates and configures an export vector tiles job using
        /// `GenerateVectorTilesParameters` and exports the vector tiles to a
        /// downloaded file path.
        /// </summary>
        /// <param name="parameters">
        /// Please refer to the corresponding C++ API Reference for a
        /// description of this parameter.
        /// </param>
        /// <param name="downloadFilePath">The path to the directory where the downloaded files will be written.</param>
        /// <returns>
        /// An `ExportVectorTilesJob` object.
        /// </returns>
        public unsafe CoreExportVectorTilesJob ExportVectorTiles(CoreExportVectorTilesParameters parameters, string downloadFilePath)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_exportVectorTiles", Handle);
            // Two-path overload: the export parameters and a single download path go to the
            // exportVectorTiles entry point.
            __retVal = CoreRT_ExportVectorTilesTask_exportVectorTiles(this, parameters, Interop.PassStringToCore(downloadFilePath), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreExportVectorTilesJob csharpRetVal = CoreExportVectorTilesJob.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(this);
            // The parameters wrapper must outlive the native call, or its finalizer could release
            // the handle the native side is reading.
            GC.KeepAlive(parameters);
            Interop.CheckError(__outErrorHandle_native);
            return csharpRetVal;
        }

        
        /// <summary>
        /// Creates and configures an export vector tiles job using
        /// `GenerateVectorTilesParameters` and exports the vector tiles to a
        /// vector tile or tile package cache on disk.
        /// </summary>
        /// <param name="parameters">
        /// Please refer to the corresponding C++ API Reference for a
        /// description of this parameter.
        /// </param>
        /// <param name="vectorTileCachePath">
        /// Local output file path for the resulting vector tile
        /// package (.vtpk) or tiles folder (.tiles).
        /// </param>
        /// <param name="itemResourceCachePath">Local output file path for the exported item resource cache.</param>
        /// <returns>
        /// An `ExportVectorTilesJob` object.
        /// </returns>
        public unsafe CoreExportVectorTilesJob ExportVectorTiles(CoreExportVectorTilesParameters parameters, string vectorTileCachePath, string itemResourceCachePath)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_exportVectorTilesWithItemResourceCache", Handle);
            // Three-path overload: it uses a separate entry point that takes both the tile cache
            // output path and the item resource cache path, each marshalled as UTF-8.
            __retVal = CoreRT_ExportVectorTilesTask_exportVectorTilesWithItemResourceCache(this, parameters, Interop.PassStringToCore(vectorTileCachePath), Interop.PassStringToCore(itemResourceCachePath), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreExportVectorTilesJob csharpRetVal = CoreExportVectorTilesJob.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(this);
            GC.KeepAlive(parameters);
            Interop.CheckError(__outErrorHandle_native);
            return csharpRetVal;
        }

        
        /// <summary>
        /// Starts loading of the object.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_load", Handle);
            // Load, RetryLoad and CancelLoad only forward to native code. Progress and results
            // come back through the DoneLoading and LoadStatusChanged callbacks or the LoadStatus
            // and LoadError getters.
            CoreRT_ExportVectorTilesTask_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Retries the load operation.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_retryLoad", Handle);
            CoreRT_ExportVectorTilesTask_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Sets the callback handler invoked by the core to DoneLoading() function.
        /// </summary>
        /// <param name="callback">A delegate of type ICoreCallback_Loadable_DoneLoading.</param>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading callback)
        {
            IntPtr __outErrorHandle_native;

            // Must run before GCHandle.ToIntPtr(_weakThisHandle) below, because an unallocated
            // handle cannot be converted.
            InitWeakThisHandle();

            // Only wire up the C# callback if someone is listening for it.
            if (callback != null)
            {
                // The listener is stored before native registration so that a callback fired right
                // after registering already finds it.
                _weakDoneLoadingCallback = new WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setDoneLoadingCallback", Handle);
                // Registers the static unmanaged entry point by address, with the weak self-handle
                // as the target native code passes back on each call.
                CoreRT_ExportVectorTilesTask_setDoneLoadingCallback(this, &OnPrivateLoadable_DoneLoading, GCHandle.ToIntPtr(_weakThisHandle), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            }
            else
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setDoneLoadingCallback", Handle);
                // Unregisters by giving native code a null function pointer and a zero target. The
                // listener field is cleared only after native code has been told.
                CoreRT_ExportVectorTilesTask_setDoneLoadingCallback(this, null, IntPtr.Zero, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // Clearing the field makes OnPrivateLoadable_DoneLoading skip delivery even if a
                // notification still arrives.
                _weakDoneLoadingCallback = null;
            }
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Sets the callback handler invoked by the core to EnsurePortalItemHasRequestHandler() function.
        /// </summary>
        /// <param name="callback">A delegate of type ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler.</param>
        public unsafe void SetEnsurePortalItemHasRequestHandlerCallback(ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler callback)
        {
            IntPtr __outErrorHandle_native;

            InitWeakThisHandle();

            // Only wire up the C# callback if someone is listening for it.
            if (callback != null)
            {
                // Same pattern as SetDoneLoadingCallback: store the weak listener, then register
                // the static entry point with the weak self-handle.
                _weakEnsurePortalItemHasRequestHandlerCallback = new WeakReference<ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler>(callback);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback", Handle);
                CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback(this, &OnPrivateExportVectorTilesTask_EnsurePortalItemHasRequestHandler, GCHandle.ToIntPtr(_weakThisHandle), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            }
            else
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback", Handle);
                CoreRT_ExportVectorTilesTask_setEnsurePortalItemHasRequestHandlerCallback(this, null, IntPtr.Zero, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // Cleared after native unregistration, matching the order used by the other
                // setters.
                _weakEnsurePortalItemHasRequestHandlerCallback = null;
            }
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// UnmanagedCallersOnly with Cdecl lets this static method's address be taken as a
        /// delegate* unmanaged[Cdecl] and called straight from native code. Such a method can only
        /// be called that way.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]

        private static void OnPrivateExportVectorTilesTask_EnsurePortalItemHasRequestHandler(IntPtr targetHandle)
        {
            // Resolves the weak self-handle. Target is null once the wrapper has been collected,
            // and the as cast also yields null for any other object type.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportVectorTilesTask;
            var callId = InteropTrace.Log.BeginCallback("ExportVectorTilesTask_ensurePortalItemHasRequestHandler", target?.Handle ?? IntPtr.Zero);
            // Delivery needs three things: a living wrapper, a registered listener, and that
            // listener still alive. If any is missing, the call is only traced.
            if (target != null && target._weakEnsurePortalItemHasRequestHandlerCallback != null)
            {
                if(target._weakEnsurePortalItemHasRequestHandlerCallback.TryGetTarget(out var callback))
                {
                    callback.EnsurePortalItemHasRequestHandler();
                }
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]

        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // The weak target is resolved first, the same way as in the request-handler callback.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportVectorTilesTask;
            // The error handle is wrapped right away so that it is logged below and, on every
            // path, either handed to the listener or disposed.
            RuntimeCoreNet.GeneratedWrappers.CoreError? csharpLoadError = RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            // Records the received error handle under this callback's trace id.
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            if (target != null && target._weakDoneLoadingCallback != null)
            {
                if(target._weakDoneLoadingCallback.TryGetTarget(out var callback))
                {
                    // When the error is delivered, the listener receives the wrapper, and this
                    // method does not dispose it.
                    callback.DoneLoading(csharpLoadError);
                }
                else
                {
                    // The listener has been collected, so the wrapper is disposed here to release
                    // the native error handle.
                    csharpLoadError?.Dispose();
                }
            }
            else
            {
                // No wrapper or no registered listener. The error is disposed for the same reason,
                // so no path leaves it undisposed.
                csharpLoadError?.Dispose();
            }
            // Keeps the resolved wrapper reachable until the callback has finished, including the
            // end trace.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]

        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreExportVectorTilesTask;
            // The load status is an enum passed by value, so there is no native handle to wrap or
            // dispose.
            RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus csharpLoadStatus = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            if (target != null && target._weakLoadStatusChangedCallback != null)
            {
                if(target._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
                {
                    // Delivered only when the wrapper and a live listener both exist, following
                    // the same rule as the other callbacks.
                    callback.LoadStatusChanged(csharpLoadStatus);
                }
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        
        /// <summary>
        /// Sets the callback handler invoked by the core to LoadStatusChanged() function.
        /// </summary>
        /// <param name="callback">A delegate of type ICoreCallback_Loadable_LoadStatusChanged.</param>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged callback)
        {
            IntPtr __outErrorHandle_native;

            // The weak self-handle must exist before its address is registered with native code
            // below.
            InitWeakThisHandle();

            // Only wire up the C# callback if someone is listening for it.
            if (callback != null)
            {
                _weakLoadStatusChangedCallback = new WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback", Handle);
                // The listener is stored before native code can call back through this
                // registration.
                CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback(this, &OnPrivateLoadable_LoadStatusChanged, GCHandle.ToIntPtr(_weakThisHandle), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            }
            else
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback", Handle);
                CoreRT_ExportVectorTilesTask_setLoadStatusChangedCallback(this, null, IntPtr.Zero, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // Cleared after unregistering, the same order as the other setters.
                _weakLoadStatusChangedCallback = null;
            }
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

    }
}
