/*
 * Wraps a native route task object for managed callers. The constructors create the native object
 * from a network dataset, from a geodatabase path and network name, or from a URL. Each property
 * and method then forwards to a native entry point in the same pattern: begin a trace entry, call
 * with an out error handle, end the trace, keep the arguments alive, and pass the error handle to
 * Interop.CheckError. The async methods return a CoreTask and root the wrapper with a strong
 * GCHandle until that task completes. Load notifications come back through two static unmanaged
 * handlers that find this wrapper through a shared weak GCHandle and forward to listeners held
 * only by weak references.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using System.Runtime.Versioning;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // The class declaration uses sealed, because RouteTask doesn't have any subclasses.
    internal sealed partial class CoreRouteTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable, ICoreResourceable
    {
        // Weak GCHandle to 'this', used in places when constructing GCHandleDisposer instances
        private GCHandle _weakThisHandle;

        // Strong GCHandle to the weak this GCHandleDisposer instance, to allow it to be invoked from managed->native code,
        // and freed from the managed native code (after it has finalized, but only once).
        private GCHandle _strongDisposerHandle;

        // Underlying disposer instance that will free _weakThisHandle. A strong GCHandle is allocated
        // for this instance and passed to the native layer. The native code will invoke it to free the native resources
        // of the destroyed wrapper.
        private GCHandleDisposer _weakThisHandleDisposer;

        // Callbacks


        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;


        /// <summary>
        /// Weak reference to the load-status listener, read by OnPrivateLoadable_LoadStatusChanged.
        /// Because it is weak, the caller must keep the listener reachable itself; once it is
        /// collected, TryGetTarget fails and status changes are dropped without any error.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        #region P/Invokes

        /// <summary>
        /// Native entry points. Each one takes the wrapper's native handle and reports failure
        /// through an out error handle rather than a return value. Every caller in this class must
        /// therefore pass that handle to Interop.CheckError after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createDefaultParametersAsync(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createParametersAsync(IntPtr thisHandle, IntPtr collection, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createParametersWithPortalItemAsync(IntPtr thisHandle, IntPtr portalItem, IntPtr* outErrorHandle);


        /// <summary>
        /// The two route-result factories take no instance handle. They back the static
        /// CreateRouteResultAsync overloads, which can be called without constructing a route task.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createRouteResultAsync(IntPtr portalItem, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createRouteResultWithFeatureCollectionAsync(IntPtr collection, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_createWithDataset(IntPtr dataset, IntPtr* outErrorHandle);


        /// <summary>
        /// Native destructor. It is called only from PrivateDestroyHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RouteTask_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_RouteTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_getRouteTaskInfo(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_getTransportationNetworkDataset(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RouteTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);


        /// <summary>
        /// routeIndex and remainingDestinationCount cross as plain ints. Every other argument after
        /// the instance handle is the native handle of a wrapper object.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_refreshRouteAsync(IntPtr thisHandle, IntPtr routeResult, int routeIndex, IntPtr travelMode, int remainingDestinationCount, IntPtr locationOnRoute, IntPtr dateTime, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);


        /// <summary>
        /// The function pointer type must match the signature of OnPrivateLoadable_DoneLoading
        /// exactly (target handle, error handle, no return, cdecl), because that static method's
        /// address is what gets passed here.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);


        /// <summary>
        /// Same contract as the done-loading registration, but the second argument is a
        /// CoreLoadStatus value passed directly, not a handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RouteTask_setResourceProvider(IntPtr thisHandle, IntPtr resourceProvider, IntPtr* outErrorHandle);


        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RouteTask_solveRouteAsync(IntPtr thisHandle, IntPtr routeParameters, IntPtr* outErrorHandle);


        /// <summary>
        /// The entry points that take strings are declared with DllImport and MarshalAs LPUTF8Str.
        /// The runtime converts each managed string to a temporary null-terminated UTF-8 buffer for
        /// the duration of the call only.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RouteTask_createWithGeodatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __pathToDatabase_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __networkName_native, IntPtr* __outErrorHandle_native);


        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RouteTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, IntPtr* __outErrorHandle_native);


        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RouteTask_setAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        #endregion

        /// <summary>
        /// Wraps an existing native handle without checking it, so a zero handle produces a wrapper
        /// over nothing. The public constructors chain here with IntPtr.Zero and set the real
        /// handle afterwards.
        /// </summary>
        private CoreRouteTask(IntPtr handle)
            : base(handle)
        {

        }

        /// <summary>
        /// Runs once per process, before the first instance or static member of this type is used.
        /// This guarantees the runtime environment hook fires before any native route task call.
        /// </summary>
        static CoreRouteTask()
        {
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();

        }

        /// <summary>
        /// Destroys the native object. The trace records the handle before the call and logs it as
        /// destroyed afterwards, so the log still shows the value that was freed. Any native error
        /// lands in errorInfoHandle for the caller to handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_destroy", this.Handle);
            CoreRT_RouteTask_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Clears both native registrations first, by sending a null function pointer and a zero
        /// target. This stops the native side from calling back into this wrapper. Only then is the
        /// strong handle to the disposer released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Creates the weak GCHandle to this wrapper and its disposer lazily, on the first callback
        /// registration. Both callbacks then share one target handle, so registering the second
        /// callback reuses the same handle.
        /// </summary>
        private void InitWeakThisHandle()
        {
            // Only do this once.
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle does not keep this wrapper alive. If the wrapper is collected,
                // Target becomes null and the static handlers skip the listener.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // Roots the disposer object so it survives independently of this wrapper until
                // DisposeCallbacks frees the handle.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer); // Allocate a strong handle to the weak this handle disposer.
            }
        }

        #region internal


        /// <summary>
        /// Returns null for a zero handle instead of an empty wrapper. For example, a native getter
        /// that returns IntPtr.Zero yields null to the caller.
        /// </summary>
        internal static CoreRouteTask PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRouteTask result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreRouteTask(handle);
            }

            return result;
        }

        // Internal method to expose private constructor for the corresponding (same) type only.
        internal static CoreRouteTask PrivateCreateFromHandleInternal_CoreRouteTask(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
            return new CoreRouteTask(handle);
        }

        #endregion internal

        // Constructors

        public unsafe CoreRouteTask(CoreTransportationNetworkDataset dataset) : this(IntPtr.Zero)
        {
            // Filled in by the native call; a value other than IntPtr.Zero means creation failed.
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createWithDataset", IntPtr.Zero);
            // The dataset wrapper is converted to its native handle for the call.
            IntPtr __retVal = CoreRT_RouteTask_createWithDataset(dataset, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // Keeps the dataset wrapper reachable until the native call returns. Without this, it
            // could be finalized, and its native object destroyed, while only its raw handle is
            // still in use.
            GC.KeepAlive(dataset);

            SetHandle(__retVal); // Need to set the handle inside the body since PrivateDestroyHandle is abstract and implementing it is generated code.
            if (__outErrorHandle_native != IntPtr.Zero) // We need to release the handle if there was an error, otherwise it will leak under normal use conditions.
            {
                // Disposes any handle that was set before the error is reported, so a failed
                // construction does not leave a native object behind.
                Dispose();
            }

            // The error check comes after SetHandle and Dispose so cleanup happens even if
            // reporting the error ends the constructor.
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreRouteTask(string pathToDatabase, string networkName) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createWithGeodatabase", IntPtr.Zero);
            // Both strings are handed to the UTF-8 marshalling of the DllImport declaration
            // through Interop.PassStringToCore.
            IntPtr __retVal = CoreRT_RouteTask_createWithGeodatabase(Interop.PassStringToCore(pathToDatabase), Interop.PassStringToCore(networkName), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            SetHandle(__retVal); // Need to set the handle inside the body since PrivateDestroyHandle is abstract and implementing it is generated code.
            if (__outErrorHandle_native != IntPtr.Zero) // We need to release the handle if there was an error, otherwise it will leak under normal use conditions.
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreRouteTask(string url) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createWithURL", IntPtr.Zero);
            // Same creation sequence as the other constructors: create, set the handle, dispose on
            // error, then report the error.
            IntPtr __retVal = CoreRT_RouteTask_createWithURL(Interop.PassStringToCore(url), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            SetHandle(__retVal); // Need to set the handle inside the body since PrivateDestroyHandle is abstract and implementing it is generated code.
            if (__outErrorHandle_native != IntPtr.Zero) // We need to release the handle if there was an error, otherwise it will leak under normal use conditions.
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe string APIKey
        {
            get
            {
                // Receives any native error. It is checked only after the string has been
                // converted and this wrapper kept alive.
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getAPIKey", Handle);
                // The native call returns a CoreInteropString, and Interop.ConvertString turns it
                // into a managed string before the error is checked.
                string __retVal = Interop.ConvertString(CoreRT_RouteTask_getAPIKey(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                // This wrapper is passed to the native call as a raw handle. KeepAlive stops it
                // from being finalized, and the handle destroyed, before that call returns.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }

            set
            {
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_setAPIKey", Handle);
                // The new key goes through the same string path as the constructors. Any native
                // rejection is surfaced by CheckError after the call.
                CoreRT_RouteTask_setAPIKey(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe string URL
        {
            get
            {
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getURL", Handle);
                // Read-only: no setter exists, so the URL can only be set through the URL
                // constructor.
                string __retVal = Interop.ConvertString(CoreRT_RouteTask_getURL(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getLoadError", Handle);
                IntPtr __retVal = CoreRT_RouteTask_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // Wraps the returned handle. A zero handle, which the getter uses when there is no
                // error, becomes null.
                CoreError result = CoreError.PrivateCreateFromHandle(__retVal);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getLoadStatus", Handle);
                // The status is an enum returned by value, so no wrapper object or handle
                // ownership is involved.
                CoreLoadStatus __retVal = CoreRT_RouteTask_getLoadStatus(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        public unsafe CoreTransportationNetworkDataset TransportationNetworkDataset
        {
            get
            {
                IntPtr __outErrorHandle_native;

                Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getTransportationNetworkDataset", Handle);
                IntPtr __retVal = CoreRT_RouteTask_getTransportationNetworkDataset(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // Returns null when the native side has no dataset, for example for a task created
                // from a URL, because a zero handle maps to null.
                CoreTransportationNetworkDataset result = CoreTransportationNetworkDataset.PrivateCreateFromHandle(__retVal);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return result;
            }
        }




        /// <summary>
        /// Entry point the native side calls when loading ends. targetHandle is the weak GCHandle
        /// created in InitWeakThisHandle, and loadError is a native error handle that may be zero.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var weakThis = GCHandle.FromIntPtr(targetHandle);

            // Null if the wrapper has already been collected. The null-conditional checks below
            // then skip the listener.
            var concreteThis = weakThis.Target as CoreRouteTask;

            CoreError __loadError;
            // The error is wrapped before it is known whether a listener exists, so the else
            // branch must dispose it.
            __loadError = CoreError.PrivateCreateFromHandle(loadError);

            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", concreteThis?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading targetCallback;
            // Both conditions are needed: the listener may never have been set, or it may have
            // been collected. When a live listener exists, the error wrapper passes to it.
            if (concreteThis?._weakDoneLoadingCallback != null && concreteThis._weakDoneLoadingCallback.TryGetTarget(out targetCallback))
            {
                targetCallback.DoneLoading(__loadError);
            }
            else
            {
                // No listener received the error wrapper, so it is disposed here to release its
                // native handle. If the error was null, the null-conditional skips the call.
                __loadError?.Dispose();
            }

            // Keeps the wrapper alive until the listener call and trace have finished.
            GC.KeepAlive(concreteThis);
            InteropTrace.Log.EndCallback(callId);
        }


        /// <summary>
        /// Same lookup as the done-loading handler. The status is a value type, so there is nothing
        /// to dispose when no listener exists.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var weakThis = GCHandle.FromIntPtr(targetHandle);

            var concreteThis = weakThis.Target as CoreRouteTask;

            CoreLoadStatus __loadStatus;
            __loadStatus = loadStatus;

            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", concreteThis?.Handle ?? IntPtr.Zero);

            ICoreCallback_Loadable_LoadStatusChanged targetCallback;
            if (concreteThis?._weakLoadStatusChangedCallback != null && concreteThis._weakLoadStatusChangedCallback.TryGetTarget(out targetCallback))
            {
                targetCallback.LoadStatusChanged(__loadStatus);
            }


            GC.KeepAlive(concreteThis);
            InteropTrace.Log.EndCallback(callId);
        }

        // Methods
        public unsafe void CancelLoad()
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_cancelLoad", Handle);
            // Forwards to the native cancel. The result of the cancel is seen through the load
            // status and callbacks, not through this call.
            CoreRT_RouteTask_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);


            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreTask CreateDefaultParametersAsync()
        {
            IntPtr __outErrorHandle_native;

            // Allocate a GCHandle to 'this' to pass as an argument, and dispose of it via a completed callback on the Task
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createDefaultParametersAsync", Handle);
            // Strong handle that roots this wrapper while the native operation may still use it.
            // It is freed either when the task completes or right away if no task is returned.
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal = CoreRT_RouteTask_createDefaultParametersAsync(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);


            // The returned task wraps the native operation. It is null when the native call
            // returned no task handle, and in that case there is no completion to free the handle.
            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);
            if (result != null)
            {
                EventHandler completedHandler = null;
                // The handler is declared first and assigned afterwards so the lambda can refer to
                // itself. It unsubscribes on the first completion, so the handle is freed at most
                // once.
                completedHandler = (object o, EventArgs args) =>
                {
                    result.Completed -= completedHandler;
                    // IsAllocated guards against a double Free. Free throws on a handle that was
                    // already released.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else
            {
                // No task means no completion event will ever fire, so the handle is freed here to
                // avoid rooting this wrapper indefinitely.
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
            // Reports any native error after the handle has been dealt with. This overload also
            // receives thisHandle.
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);


            return result;
        }

        public unsafe CoreTask CreateParametersAsync(CoreFeatureCollection collection)
        {
            IntPtr __outErrorHandle_native;

            // Allocate a GCHandle to 'this' to pass as an argument, and dispose of it via a completed callback on the Task
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createParametersAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            // The feature collection is passed by its native handle and kept alive below until the
            // call has returned.
            IntPtr __retVal = CoreRT_RouteTask_createParametersAsync(this, collection, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);

            // Kept alive only until the native call returns; after that, the native side works
            // from its own reference.
            GC.KeepAlive(collection);
            if (result != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs args) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);


            return result;
        }

        public unsafe CoreTask CreateParametersAsync(CorePortalItem portalItem)
        {
            IntPtr __outErrorHandle_native;

            // Allocate a GCHandle to 'this' to pass as an argument, and dispose of it via a completed callback on the Task
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createParametersWithPortalItemAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            // Same rooting and completion sequence as the feature-collection overload, but it
            // takes a portal item and calls a different native entry point.
            IntPtr __retVal = CoreRT_RouteTask_createParametersWithPortalItemAsync(this, portalItem, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);

            GC.KeepAlive(portalItem);
            if (result != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs args) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);


            return result;
        }

        public static unsafe CoreTask CreateRouteResultAsync(CorePortalItem portalItem)
        {
            IntPtr __outErrorHandle_native;

            // Static call, so IntPtr.Zero is logged as the instance handle and no GCHandle is
            // allocated. Nothing here needs to stay rooted while the task runs.
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createRouteResultAsync", IntPtr.Zero);
            IntPtr __retVal = CoreRT_RouteTask_createRouteResultAsync(portalItem, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);


            // Keeps the portal item alive until the native call has returned.
            GC.KeepAlive(portalItem);

            Interop.CheckError(__outErrorHandle_native);
            return result;
        }

        public static unsafe CoreTask CreateRouteResultAsync(CoreFeatureCollection collection)
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_createRouteResultWithFeatureCollectionAsync", IntPtr.Zero);
            // Same as the portal-item overload, but it takes a feature collection.
            IntPtr __retVal = CoreRT_RouteTask_createRouteResultWithFeatureCollectionAsync(collection, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);


            GC.KeepAlive(collection);

            Interop.CheckError(__outErrorHandle_native);
            return result;
        }

        public unsafe CoreRouteTaskInfo GetRouteTaskInfo()
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_getRouteTaskInfo", Handle);
            // Synchronous getter. The returned handle is wrapped, and a zero handle becomes null.
            IntPtr __retVal = CoreRT_RouteTask_getRouteTaskInfo(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreRouteTaskInfo result = CoreRouteTaskInfo.PrivateCreateFromHandle(__retVal);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return result;
        }

        public unsafe void Load()
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_load", Handle);
            // Starts or continues loading natively. Completion is reported through the
            // done-loading and status callbacks, not through a return value.
            CoreRT_RouteTask_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);


            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Internal, unlike the other async methods. Every wrapper argument is passed by its native
        /// handle, and all four are kept alive until the native call returns.
        /// </summary>
        internal unsafe CoreTask RefreshRouteAsync(CoreRouteResult routeResult, int routeIndex, CoreTravelMode travelMode, int remainingDestinationCount, CoreLocation locationOnRoute, CoreDateTime dateTime)
        {
            IntPtr __outErrorHandle_native;

            // Allocate a GCHandle to 'this' to pass as an argument, and dispose of it via a completed callback on the Task
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_refreshRouteAsync", Handle);
            // Roots this wrapper until the returned task completes, as in the other instance async
            // methods.
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal = CoreRT_RouteTask_refreshRouteAsync(this, routeResult, routeIndex, travelMode, remainingDestinationCount, locationOnRoute, dateTime, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);

            GC.KeepAlive(routeResult);

            GC.KeepAlive(travelMode);

            GC.KeepAlive(locationOnRoute);

            GC.KeepAlive(dateTime);

            // Same completion rule as the other instance async methods: free the handle on the
            // first completion, or immediately when there is no task.
            if (result != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs args) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);


            return result;
        }

        public unsafe void RetryLoad()
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_retryLoad", Handle);
            // Forwards to the native retry. The outcome is seen through the load callbacks and
            // LoadStatus, as with Load.
            CoreRT_RouteTask_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);


            Interop.CheckError(__outErrorHandle_native);
        }
        public unsafe void SetResourceProvider(CoreResourceProvider resourceProvider)
        {
            IntPtr __outErrorHandle_native;

            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_setResourceProvider", Handle);
            // The provider is passed by its native handle, and both it and this wrapper are kept
            // alive until the call returns.
            CoreRT_RouteTask_setResourceProvider(this, resourceProvider, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);

            GC.KeepAlive(resourceProvider);

            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe CoreTask SolveRouteAsync(CoreRouteParameters routeParameters)
        {
            IntPtr __outErrorHandle_native;

            // Allocate a GCHandle to 'this' to pass as an argument, and dispose of it via a completed callback on the Task
            Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_solveRouteAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            // The route parameters are passed by their native handle. The solve result is obtained
            // through the returned CoreTask.
            IntPtr __retVal = CoreRT_RouteTask_solveRouteAsync(this, routeParameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

            CoreTask result = CoreTask.PrivateCreateFromHandle(__retVal);

            // Keeps the parameters wrapper alive until the native call returns. The strong handle
            // keeps this wrapper alive until completion.
            GC.KeepAlive(routeParameters);
            if (result != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs args) =>
                {
                    result.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
            // Any error is reported only after thisHandle has either been given to the completion
            // handler or freed.
            Interop.CheckError(__outErrorHandle_native, true, thisHandle);


            return result;
        }

    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Stays zero when clearing, so the native side gets no target together with a null
            // function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static unmanaged handler. It has no instance, so the instance is
                // found later through targetHandle.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so registering a listener does not keep it
                // alive. The caller owns the listener's lifetime.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Must run before the next line reads _weakThisHandle. On the first registration
                // the handle is unallocated until this call.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing drops the managed reference and still informs the native side. A
                // notification already in flight then finds no listener and disposes the error.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_setDoneLoadingCallback", Handle);
            // This wrapper is cast to its native handle. The function pointer and target are
            // passed as a pair, and both are null or zero when clearing.
            CoreRT_RouteTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same pattern as SetDoneLoadingCallback. Both registrations share the one weak handle
            // to this wrapper.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any earlier listener. Only one load-status listener is held at a time.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing leaves the weak handle and disposer in place. They are released only
                // through DisposeCallbacks and the disposer.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTask_setLoadStatusChangedCallback", Handle);
            // The native side receives the handler address and the shared weak target, or null and
            // zero when clearing.
            CoreRT_RouteTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
