using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.Json.Serialization;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// An object to solve a closest facility task task.
    /// </summary>
    internal sealed partial class CoreClosestFacilityTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable, ICoreResourceable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_setDoneLoadingCallback", Handle);
            CoreRT_ClosestFacilityTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_setLoadStatusChangedCallback", Handle);
            CoreRT_ClosestFacilityTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        GCHandle _weakThisHandle;
        GCHandle _strongDisposerHandle;
        GCHandleDisposer _weakThisHandleDisposer;
        System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        #region P/Invokes

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTask_createWithGeodatabase", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTask_createWithGeodatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string pathToDatabase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string networkName, IntPtr* outErrorHandle); // CoreRT_ClosestFacilityTask_createWithGeodatabase

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTask_createWithURL", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClosestFacilityTask_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle); // CoreRT_ClosestFacilityTask_createWithURL

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClosestFacilityTask_setAPIKey", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ClosestFacilityTask_setAPIKey(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_ClosestFacilityTask_setAPIKey

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_createDefaultParametersAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_createWithDataset(IntPtr dataset, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreInteropString CoreRT_ClosestFacilityTask_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_getClosestFacilityTaskInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreLoadStatus CoreRT_ClosestFacilityTask_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_getTransportationNetworkDataset(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreInteropString CoreRT_ClosestFacilityTask_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_ClosestFacilityTask_setResourceProvider(IntPtr thisHandle, IntPtr resourceProvider, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_ClosestFacilityTask_solveClosestFacilityAsync(IntPtr thisHandle, IntPtr closestFacilityParameters, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ClosestFacilityTask_createWithGeodatabase", ExactSpelling = true)]
        internal static extern unsafe IntPtr __CoreRT_ClosestFacilityTask_createWithGeodatabase(byte* __pathToDatabase_native, byte* __networkName_native, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ClosestFacilityTask_createWithURL", ExactSpelling = true)]
        internal static extern unsafe IntPtr __CoreRT_ClosestFacilityTask_createWithURL(byte* __url_native, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ClosestFacilityTask_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void __CoreRT_ClosestFacilityTask_setAPIKey(IntPtr __thisHandle_native, byte* __value_native, IntPtr* errorHandle);

        #endregion // P/Invokes

        #region Constructors

        private CoreClosestFacilityTask(IntPtr handle) : base(handle) { }

        #endregion // constructors

        #region IDisposable support

        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_destroy", Handle);
            CoreRT_ClosestFacilityTask_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            this.SetDoneLoadingCallback(null);
            this.SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated) _strongDisposerHandle.Free();
        }

        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        #endregion // IDisposable support

        /// <summary>
        /// The API key for ICoreAPIKeyResource.
        /// </summary>
        public unsafe string APIKey { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getAPIKey", Handle);
                string coreRetVal_ = Interop.ConvertString(CoreRT_ClosestFacilityTask_getAPIKey((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }            set {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_setAPIKey", Handle);
                CoreRT_ClosestFacilityTask_setAPIKey((IntPtr)this, Interop.PassStringToCore(value), &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                
            }        }

        /// <summary>
        /// URL of the resource. Can be null.
        /// </summary>
        public unsafe string URL { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getURL", Handle);
                string coreRetVal_ = Interop.ConvertString(CoreRT_ClosestFacilityTask_getURL((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }        }

        /// <summary>
        /// The ClosestFacilityTaskInfo for  the task.
        /// </summary>
        public unsafe CoreClosestFacilityTaskInfo ClosestFacilityTaskInfo { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getClosestFacilityTaskInfo", Handle);
                CoreClosestFacilityTaskInfo coreRetVal_ = CoreClosestFacilityTaskInfo.PrivateCreateFromHandle(CoreRT_ClosestFacilityTask_getClosestFacilityTaskInfo((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, coreRetVal_ == null ? IntPtr.Zero : coreRetVal_.Handle, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }        }

        /// <summary>
        /// An error that was encountered while loading the object.
        /// </summary>
        public unsafe CoreError LoadError { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getLoadError", Handle);
                CoreError coreRetVal_ = CoreError.PrivateCreateFromHandle(CoreRT_ClosestFacilityTask_getLoadError((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, coreRetVal_ == null ? IntPtr.Zero : coreRetVal_.Handle, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }        }

        /// <summary>
        /// The current status of the load operation.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getLoadStatus", Handle);
                CoreLoadStatus coreRetVal_ = CoreRT_ClosestFacilityTask_getLoadStatus((IntPtr)this, &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }        }

        /// <summary>
        /// The TransportationNetworkDataset used for this task.
        /// </summary>
        public unsafe CoreTransportationNetworkDataset TransportationNetworkDataset { 
            get {
                IntPtr __error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_getTransportationNetworkDataset", Handle);
                CoreTransportationNetworkDataset coreRetVal_ = CoreTransportationNetworkDataset.PrivateCreateFromHandle(CoreRT_ClosestFacilityTask_getTransportationNetworkDataset((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, coreRetVal_ == null ? IntPtr.Zero : coreRetVal_.Handle, __error);
                GC.KeepAlive(this);
                Interop.CheckError(__error);
                return coreRetVal_;
            }        }

        internal static CoreClosestFacilityTask PrivateCreateFromHandle(IntPtr handle)
        {
            CoreClosestFacilityTask obj = null;
            if (handle != IntPtr.Zero)
            {
                obj = new CoreClosestFacilityTask(handle);
            }
            return obj;
        }

        internal static CoreClosestFacilityTask PrivateCreateFromHandleInternal_CoreClosestFacilityTask(IntPtr handle)
        {
            return new CoreClosestFacilityTask(handle);
        }

        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreClosestFacilityTask;
            CoreError coreParam_loadError = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var callback))
            {
                callback.DoneLoading(coreParam_loadError);
            }
            else
            {
                coreParam_loadError?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        public unsafe void CancelLoad()
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_cancelLoad", Handle);
            CoreRT_ClosestFacilityTask_cancelLoad((IntPtr)this, &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error);
            
        }

        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreClosestFacilityTask;
            CoreLoadStatus coreParam_loadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.LoadStatusChanged(coreParam_loadStatus);
            }
            
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        public unsafe CoreTask CreateDefaultParametersAsync()
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_createDefaultParametersAsync", Handle);
            var __thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var __coreRetVal = CoreTask.PrivateCreateFromHandle(CoreRT_ClosestFacilityTask_createDefaultParametersAsync((IntPtr)this, &__error)); InteropTrace.Log.EndNativeCall(callId, __coreRetVal == null ? IntPtr.Zero : __coreRetVal.Handle, __error);
            if (__coreRetVal != null)
            {
                EventHandler __completedHandler = null;
                __completedHandler = (EventHandler)((object o, EventArgs e) =>
                {
                    __coreRetVal.Completed -= __completedHandler;
                    if (__thisHandle.IsAllocated) __thisHandle.Free();
                });
                __coreRetVal.Completed += __completedHandler;
            }
            else
            {
                if (__thisHandle.IsAllocated) __thisHandle.Free();
            }
            Interop.CheckError(__error, true, __thisHandle);
            return __coreRetVal;
        }

        public unsafe void Load()
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_load", Handle);
            CoreRT_ClosestFacilityTask_load((IntPtr)this, &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error);
            
        }

        public unsafe void RetryLoad()
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_retryLoad", Handle);
            CoreRT_ClosestFacilityTask_retryLoad((IntPtr)this, &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            Interop.CheckError(__error);
            
        }

        public unsafe void SetResourceProvider(CoreResourceProvider resourceProvider)
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_setResourceProvider", Handle);
            CoreRT_ClosestFacilityTask_setResourceProvider((IntPtr)this, (IntPtr)resourceProvider, &__error); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __error);
            GC.KeepAlive(this);
            GC.KeepAlive(resourceProvider);
            Interop.CheckError(__error);
            
        }

        public unsafe CoreTask SolveClosestFacilityAsync(CoreClosestFacilityParameters closestFacilityParameters)
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_solveClosestFacilityAsync", Handle);
            var __thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var __coreRetVal = CoreTask.PrivateCreateFromHandle(CoreRT_ClosestFacilityTask_solveClosestFacilityAsync((IntPtr)this, (IntPtr)closestFacilityParameters, &__error)); InteropTrace.Log.EndNativeCall(callId, __coreRetVal == null ? IntPtr.Zero : __coreRetVal.Handle, __error);
            GC.KeepAlive(closestFacilityParameters);
            if (__coreRetVal != null)
            {
                EventHandler __completedHandler = null;
                __completedHandler = (EventHandler)((object o, EventArgs e) =>
                {
                    __coreRetVal.Completed -= __completedHandler;
                    if (__thisHandle.IsAllocated) __thisHandle.Free();
                });
                __coreRetVal.Completed += __completedHandler;
            }
            else
            {
                if (__thisHandle.IsAllocated) __thisHandle.Free();
            }
            Interop.CheckError(__error, true, __thisHandle);
            return __coreRetVal;
        }

        #region Static methods
        #region Constructors

        /// <summary>
        /// Constructs an instance using the TransportationNetworkDataset.
        /// </summary>
        public unsafe CoreClosestFacilityTask(CoreTransportationNetworkDataset dataset) : this(IntPtr.Zero)
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_createWithDataset", IntPtr.Zero);
            var __handle = CoreRT_ClosestFacilityTask_createWithDataset((IntPtr)dataset, &__error);
            InteropTrace.Log.EndNativeCall(callId, __handle, __error);
            GC.KeepAlive(dataset);
            SetHandle(__handle);
            if (__error != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__error);
        }

        /// <summary>
        /// Constructs an instance with the pathToDatabase of the geodatabase file, networkName from that geodatabase.
        /// </summary>
        public unsafe CoreClosestFacilityTask(string pathToDatabase, string networkName) : this(IntPtr.Zero)
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_createWithGeodatabase", IntPtr.Zero);
            var __handle = CoreRT_ClosestFacilityTask_createWithGeodatabase(Interop.PassStringToCore(pathToDatabase), Interop.PassStringToCore(networkName), &__error);
            InteropTrace.Log.EndNativeCall(callId, __handle, __error);
            SetHandle(__handle);
            if (__error != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__error);
        }

        /// <summary>
        /// Constructs a ClosestFacilityTask object given a url pointing to a RouteTask resource.
        /// </summary>
        public unsafe CoreClosestFacilityTask(string url) : this(IntPtr.Zero)
        {
            IntPtr __error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClosestFacilityTask_createWithURL", IntPtr.Zero);
            var __handle = CoreRT_ClosestFacilityTask_createWithURL(Interop.PassStringToCore(url), &__error);
            InteropTrace.Log.EndNativeCall(callId, __handle, __error);
            SetHandle(__handle);
            if (__error != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__error);
        }

        #endregion // constructors
        #endregion // Static methods
    }
}
