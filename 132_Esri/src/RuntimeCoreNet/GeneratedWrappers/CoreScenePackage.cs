/*
 * Wraps a native scene package handle in a managed object. The constructor asks the native library
 * to create a package from a file path, and each property, load method and callback setter passes
 * the handle to a matching libRuntimeCoreNet entry point. Every native call reports failure
 * through an out error handle, which is handed to Interop.CheckError after the call. Load and
 * request events come back from native code through three private handler methods, which look up a
 * weakly held listener and pass the event on. DisposeCallbacks clears all three registrations, and
 * the two static methods work on file paths without any package instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Offline;

namespace RuntimeCoreNet.GeneratedWrappers
{
    #region Class
    #region CoreScenePackage
    internal class CoreScenePackage : CoreWrapperBase, ICoreLoadable, ICoreRequestable
    {
        /// <summary>
        /// Each handle is the value the native setter returned when a listener was registered.
        /// Non-zero means a registration is live, and that same handle is passed back to remove it
        /// before a new one is added.
        /// </summary>
        private IntPtr _callbackHandleSetDoneLoadingCallback;
        private IntPtr _callbackHandleSetLoadStatusChangedCallback;
        private IntPtr _callbackHandleSetRequestRequiredCallback;
        /// <summary>
        /// The delegates are kept in fields because native code holds a function pointer to them. A
        /// delegate referenced only by the marshalled call could be garbage collected while native
        /// code still calls it.
        /// </summary>
        private PrivateCoreLoadable_DoneLoading _delegateSetDoneLoadingCallback;
        private PrivateCoreLoadable_LoadStatusChanged _delegateSetLoadStatusChangedCallback;
        private PrivateCoreRequest_RequestRequired _delegateSetRequestRequiredCallback;
        /// <summary>
        /// Listeners are held weakly, so registering one does not keep it alive. Once it is
        /// collected, TryGetTarget fails in the handler and the event is dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakSetDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakSetLoadStatusChangedCallback;
        private System.WeakReference<ICoreCallback_Request_RequestRequired> _weakSetRequestRequiredCallback;
        /// <summary>
        /// This override releases the native scene package through CoreRT_ScenePackage_destroy. Any
        /// error is handed back through errorInfoHandle instead of being checked here.
        /// </summary>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            CoreRT_ScenePackage_destroy((IntPtr)this, out errorInfoHandle);
        }
        /// <summary>
        /// Passing null to each setter removes any live native registration and clears its stored
        /// delegate and weak reference. The setters return early once IsDisposed is true, so these
        /// calls only take effect before that point.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            SetRequestRequiredCallback(null);
        }
        /// <summary>
        /// Every entry point below reports failure through outErrorHandle, which is non-zero when
        /// an error occurred. The wrappers pass it to Interop.CheckError after each call.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_ScenePackage_cancelLoad(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        /// <summary>
        /// Takes the path as a UTF-8 byte array built by Interop.ConvertStringToUTF8Bytes and
        /// returns the new native handle.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_createWithPath(
            [MarshalAs(UnmanagedType.LPArray)][In][Out] byte[] path,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_ScenePackage_destroy(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_getItem(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_getLoadError(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern CoreLoadStatus CoreRT_ScenePackage_getLoadStatus(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_getLocatorTask(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern CoreInteropString CoreRT_ScenePackage_getPath(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_getScenes(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern CoreInteropString CoreRT_ScenePackage_getVersion(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_isDirectReadSupportedAsync(
            [MarshalAs(UnmanagedType.LPArray)][In][Out] byte[] scenePackageFilePath,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_ScenePackage_load(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_ScenePackage_retryLoad(
            IntPtr scenePackage,
            out IntPtr outErrorHandle
        );
        /// <summary>
        /// Registers a listener and returns a callback handle. Calling again with a null delegate
        /// and that handle removes the registration, which is how the setters below unregister; the
        /// two other set entry points follow the same pattern.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_setDoneLoadingCallback(
            IntPtr scenePackage,
            PrivateCoreLoadable_DoneLoading doneLoading,
            IntPtr callbackHandle,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_setLoadStatusChangedCallback(
            IntPtr scenePackage,
            PrivateCoreLoadable_LoadStatusChanged loadStatusChanged,
            IntPtr callbackHandle,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_setRequestRequiredCallback(
            IntPtr scenePackage,
            PrivateCoreRequest_RequestRequired requestRequired,
            IntPtr callbackHandle,
            out IntPtr outErrorHandle
        );
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_ScenePackage_unpackAsync(
            [MarshalAs(UnmanagedType.LPArray)][In][Out] byte[] scenePackageFilePath,
            [MarshalAs(UnmanagedType.LPArray)][In][Out] byte[] outputDirectory,
            out IntPtr outErrorHandle
        );
        #region Constructor
        #region ScenePackage
        /// <summary>
        /// Chains to the handle constructor with a zero handle, then creates the native package and
        /// stores its handle.
        /// </summary>
        public CoreScenePackage(string path) : this(System.IntPtr.Zero)
        {
            var pathPtr0 = Interop.ConvertStringToUTF8Bytes(path, false, ".ctor");
            IntPtr errorHandle;
            var value = CoreRT_ScenePackage_createWithPath(pathPtr0, out errorHandle);
            // SetHandle runs even when an error was reported, so the Dispose call below works with
            // whatever handle came back.
            SetHandle(value);
            // On error the wrapper is disposed before the error reaches CheckError, so a failed
            // construction does not leave an undisposed wrapper holding the handle.
            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return;
        }
        #endregion ScenePackage
        #endregion Constructor
        #region Property
        #region Item
        /// <summary>
        /// Each getter follows the same order: call the native getter with the handle, wrap the
        /// result, keep this object alive past the call, then check the error.
        /// </summary>
        public CoreItem Item
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = CoreItem.PrivateCreateFromHandle(
                    CoreRT_ScenePackage_getItem((IntPtr)this, out errorHandle)
                );
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned.
                // Without it the object could become collectable during the call, because
                // (IntPtr)this is its last use.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion Item
        #region LoadError
        public CoreError LoadError
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = CoreError.PrivateCreateFromHandle(
                    CoreRT_ScenePackage_getLoadError((IntPtr)this, out errorHandle)
                );
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion LoadError
        #region LoadStatus
        /// <summary>
        /// The native call returns the CoreLoadStatus value directly, so unlike most getters
        /// nothing is wrapped from a handle.
        /// </summary>
        public CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = CoreRT_ScenePackage_getLoadStatus((IntPtr)this, out errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion LoadStatus
        #region LocatorTask
        public CoreLocatorTask LocatorTask
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = CoreLocatorTask.PrivateCreateFromHandle(
                    CoreRT_ScenePackage_getLocatorTask((IntPtr)this, out errorHandle)
                );
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion LocatorTask
        #region Path
        /// <summary>
        /// Path and Version come back as CoreInteropString values, which Interop.ConvertString
        /// turns into managed strings.
        /// </summary>
        public string Path
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = Interop.ConvertString(
                    CoreRT_ScenePackage_getPath((IntPtr)this, out errorHandle)
                );
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion Path
        #region Scenes
        public CoreArray Scenes
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = CoreArray.PrivateCreateFromHandle(
                    CoreRT_ScenePackage_getScenes((IntPtr)this, out errorHandle)
                );
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion Scenes
        #region Version
        public string Version
        {
            get
            {
                IntPtr errorHandle;
                var __result__ = Interop.ConvertString(
                    CoreRT_ScenePackage_getVersion((IntPtr)this, out errorHandle)
                );
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result__;
            }
        }
        #endregion Version
        #endregion Property
        #region Methods
        #region SetDoneLoadingCallback
        /// <summary>
        /// Replaces the done-loading listener. Any live registration is removed first; then, if
        /// doneLoading is not null, a new one is made, so passing null only removes. Nothing
        /// happens once the object is disposed.
        /// </summary>
        public void SetDoneLoadingCallback(
            ICoreCallback_Loadable_DoneLoading doneLoading
        )
        {
            if (IsDisposed)
            {
                return;
            }
            // Unregisters by passing a null delegate together with the stored callback handle,
            // then clears all three fields so the handler finds no listener.
            if (_callbackHandleSetDoneLoadingCallback != System.IntPtr.Zero)
            {
                IntPtr __errorHandle__;
                CoreRT_ScenePackage_setDoneLoadingCallback((IntPtr)this, null, _callbackHandleSetDoneLoadingCallback, out __errorHandle__);
                Interop.CheckError(__errorHandle__, false, default(GCHandle));
                _weakSetDoneLoadingCallback = default(System.WeakReference<ICoreCallback_Loadable_DoneLoading>);
                _delegateSetDoneLoadingCallback = null;
                _callbackHandleSetDoneLoadingCallback = System.IntPtr.Zero;
            }
            // The weak reference and the strong delegate are stored before the native call. The
            // delegate is therefore already rooted when native code receives its pointer, and an
            // event that arrives at once finds the listener.
            if (doneLoading != null)
            {
                _weakSetDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(doneLoading);
                _delegateSetDoneLoadingCallback = onPrivateCoreLoadable_DoneLoading;
                IntPtr __errorHandle__;
                var __handle__ = CoreRT_ScenePackage_setDoneLoadingCallback((IntPtr)this, _delegateSetDoneLoadingCallback, IntPtr.Zero, out __errorHandle__);
                Interop.CheckError(__errorHandle__, true, default(GCHandle));
                _callbackHandleSetDoneLoadingCallback = __handle__;
            }
            // Keeps the wrapper reachable until the native calls above have returned.
            GC.KeepAlive(this);
        }
        #endregion SetDoneLoadingCallback
        #region SetLoadStatusChangedCallback
        /// <summary>
        /// Follows the same remove-then-register sequence as SetDoneLoadingCallback, for load
        /// status changes.
        /// </summary>
        public void SetLoadStatusChangedCallback(
            ICoreCallback_Loadable_LoadStatusChanged loadStatusChanged
        )
        {
            if (IsDisposed)
            {
                return;
            }
            if (_callbackHandleSetLoadStatusChangedCallback != System.IntPtr.Zero)
            {
                IntPtr __errorHandle__;
                CoreRT_ScenePackage_setLoadStatusChangedCallback((IntPtr)this, null, _callbackHandleSetLoadStatusChangedCallback, out __errorHandle__);
                Interop.CheckError(__errorHandle__, false, default(GCHandle));
                _weakSetLoadStatusChangedCallback = default(System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>);
                _delegateSetLoadStatusChangedCallback = null;
                _callbackHandleSetLoadStatusChangedCallback = System.IntPtr.Zero;
            }
            if (loadStatusChanged != null)
            {
                _weakSetLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(loadStatusChanged);
                _delegateSetLoadStatusChangedCallback = onPrivateCoreLoadable_LoadStatusChanged;
                IntPtr __errorHandle__;
                var __handle__ = CoreRT_ScenePackage_setLoadStatusChangedCallback((IntPtr)this, _delegateSetLoadStatusChangedCallback, IntPtr.Zero, out __errorHandle__);
                Interop.CheckError(__errorHandle__, true, default(GCHandle));
                _callbackHandleSetLoadStatusChangedCallback = __handle__;
            }
            GC.KeepAlive(this);
        }
        #endregion SetLoadStatusChangedCallback
        #region SetRequestRequiredCallback
        /// <summary>
        /// Follows the same remove-then-register sequence as SetDoneLoadingCallback, for
        /// request-required events.
        /// </summary>
        public void SetRequestRequiredCallback(
            ICoreCallback_Request_RequestRequired requestRequired
        )
        {
            if (IsDisposed)
            {
                return;
            }
            if (_callbackHandleSetRequestRequiredCallback != System.IntPtr.Zero)
            {
                IntPtr __errorHandle__;
                CoreRT_ScenePackage_setRequestRequiredCallback((IntPtr)this, null, _callbackHandleSetRequestRequiredCallback, out __errorHandle__);
                Interop.CheckError(__errorHandle__, false, default(GCHandle));
                _weakSetRequestRequiredCallback = default(System.WeakReference<ICoreCallback_Request_RequestRequired>);
                _delegateSetRequestRequiredCallback = null;
                _callbackHandleSetRequestRequiredCallback = System.IntPtr.Zero;
            }
            if (requestRequired != null)
            {
                _weakSetRequestRequiredCallback = new System.WeakReference<ICoreCallback_Request_RequestRequired>(requestRequired);
                _delegateSetRequestRequiredCallback = onPrivateCoreRequest_RequestRequired;
                IntPtr __errorHandle__;
                var __handle__ = CoreRT_ScenePackage_setRequestRequiredCallback((IntPtr)this, _delegateSetRequestRequiredCallback, IntPtr.Zero, out __errorHandle__);
                Interop.CheckError(__errorHandle__, true, default(GCHandle));
                _callbackHandleSetRequestRequiredCallback = __handle__;
            }
            GC.KeepAlive(this);
        }
        #endregion SetRequestRequiredCallback
        #region _cancelLoad
        /// <summary>
        /// Passes the call to native cancel, with the same keep-alive and error-check order as the
        /// getters.
        /// </summary>
        public void CancelLoad()
        {
            IntPtr errorHandle;
            CoreRT_ScenePackage_cancelLoad((IntPtr)this, out errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }
        #endregion _cancelLoad
        #region _isDirectReadSupportedAsync
        /// <summary>
        /// Because the method is static, there is no handle and no GC.KeepAlive. The path is
        /// converted to UTF-8, and the returned native handle is wrapped as a CoreTask.
        /// </summary>
        public static CoreTask IsDirectReadSupportedAsync(
            string scenePackageFilePath
        )
        {
            IntPtr errorHandle;
            var pathPtr0 = Interop.ConvertStringToUTF8Bytes(scenePackageFilePath, false, "IsDirectReadSupportedAsync");
            var __result__ = CoreTask.PrivateCreateFromHandle(
                CoreRT_ScenePackage_isDirectReadSupportedAsync(pathPtr0, out errorHandle)
            );
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return __result__;
        }
        #endregion _isDirectReadSupportedAsync
        #region _load
        /// <summary>
        /// Load and RetryLoad only pass the call to native code. Neither returns a value; load
        /// state can then be read through LoadStatus and LoadError.
        /// </summary>
        public void Load()
        {
            IntPtr errorHandle;
            CoreRT_ScenePackage_load((IntPtr)this, out errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }
        #endregion _load
        #region _onPrivateCoreLoadable_DoneLoading
        /// <summary>
        /// Native code invokes this method through _delegateSetDoneLoadingCallback. The loadError
        /// handle is wrapped before the listener lookup, so the conversion happens even when the
        /// event is then dropped.
        /// </summary>
        private void onPrivateCoreLoadable_DoneLoading(
            IntPtr loadError
        )
        {
            var instance = this;
            var arg0 = CoreError.PrivateCreateFromHandle(loadError);
            if (instance == null)
            {
                return;
            }
            // The weak reference is null before any registration and after an unregister; the
            // event is ignored in both cases.
            if (instance._weakSetDoneLoadingCallback == null)
            {
                return;
            }
            ICoreCallback_Loadable_DoneLoading target;
            // TryGetTarget fails once the listener has been collected. The event is then dropped
            // silently, and the native registration stays in place.
            if (!instance._weakSetDoneLoadingCallback.TryGetTarget(out target))
            {
                return;
            }
            target.DoneLoading(
                arg0
            );
        }
        #endregion _onPrivateCoreLoadable_DoneLoading
        #region _onPrivateCoreLoadable_LoadStatusChanged
        /// <summary>
        /// The status arrives as a CoreLoadStatus value, so no handle conversion is needed before
        /// passing it on.
        /// </summary>
        private void onPrivateCoreLoadable_LoadStatusChanged(
            CoreLoadStatus loadStatus
        )
        {
            var instance = this;
            if (instance == null)
            {
                return;
            }
            if (instance._weakSetLoadStatusChangedCallback == null)
            {
                return;
            }
            ICoreCallback_Loadable_LoadStatusChanged target;
            if (!instance._weakSetLoadStatusChangedCallback.TryGetTarget(out target))
            {
                return;
            }
            target.LoadStatusChanged(
                loadStatus
            );
        }
        #endregion _onPrivateCoreLoadable_LoadStatusChanged
        #region _onPrivateCoreRequest_RequestRequired
        /// <summary>
        /// Uses the same lookup as the done-loading handler; the native request handle is wrapped
        /// as a CoreRequest before being passed on.
        /// </summary>
        private void onPrivateCoreRequest_RequestRequired(
            IntPtr request
        )
        {
            var instance = this;
            var arg0 = CoreRequest.PrivateCreateFromHandle(request);
            if (instance == null)
            {
                return;
            }
            if (instance._weakSetRequestRequiredCallback == null)
            {
                return;
            }
            ICoreCallback_Request_RequestRequired target;
            if (!instance._weakSetRequestRequiredCallback.TryGetTarget(out target))
            {
                return;
            }
            target.RequestRequired(
                arg0
            );
        }
        #endregion _onPrivateCoreRequest_RequestRequired
        #region _retryLoad
        public void RetryLoad()
        {
            IntPtr errorHandle;
            CoreRT_ScenePackage_retryLoad((IntPtr)this, out errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }
        #endregion _retryLoad
        #region _unpackAsync
        /// <summary>
        /// Both paths become separate UTF-8 byte arrays, and the returned native handle is wrapped
        /// as a CoreTask.
        /// </summary>
        public static CoreTask UnpackAsync(
            string scenePackageFilePath,
            string outputDirectory
        )
        {
            IntPtr errorHandle;
            var pathPtr0 = Interop.ConvertStringToUTF8Bytes(scenePackageFilePath, false, "UnpackAsync");
            var pathPtr1 = Interop.ConvertStringToUTF8Bytes(outputDirectory, false, "UnpackAsync");
            var __result__ = CoreTask.PrivateCreateFromHandle(
                CoreRT_ScenePackage_unpackAsync(pathPtr0, pathPtr1, out errorHandle)
            );
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return __result__;
        }
        #endregion _unpackAsync
        #endregion Methods
        #region PrivateMethods
        #region PrivateCreateFromHandle
        /// <summary>
        /// Returns null for a zero handle, so a native result with no package maps to null instead
        /// of to a wrapper around an empty handle.
        /// </summary>
        internal static CoreScenePackage PrivateCreateFromHandle(IntPtr handle)
        {
            CoreScenePackage instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreScenePackage(handle);
            }
            return instance;
        }
        /// <summary>
        /// Wraps an existing handle without creating a native object. The path constructor chains
        /// here with IntPtr.Zero before setting the real handle.
        /// </summary>
        protected CoreScenePackage(IntPtr handle) : base(handle)
        {
        }
        #endregion PrivateCreateFromHandle
        #endregion PrivateMethods
    }
    #endregion CoreScenePackage
    #endregion Class
}
