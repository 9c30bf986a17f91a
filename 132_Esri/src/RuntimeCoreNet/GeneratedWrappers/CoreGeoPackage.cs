using System;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Security;
#if !TOOLKIT_NAMESPACE
#endif

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoPackage : CoreWrapperBase, ICoreInstanceId , ICoreLoadable
    {
            private static ReferenceLookupTable<CoreGeoPackage> _referenceTable = new ReferenceLookupTable<CoreGeoPackage>();
              private WeakReference? _instanceOwner;
  private System.Runtime.InteropServices.GCHandle _weakThisHandle;
    private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
    private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;
                      private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
                      private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

      #region Imports

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_cancelLoad(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_close(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_destroy(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoPackage_getGeoPackageFeatureTables(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoPackage_getGeoPackageRasters(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial long CoreRT_GeoPackage_getInstanceId(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoPackage_getLoadError(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreLoadStatus CoreRT_GeoPackage_getLoadStatus(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_GeoPackage_getPath(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_load(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_retryLoad(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint,void> callback, nint targetHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoPackage_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus,void> callback, nint targetHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
    private static unsafe partial nint CoreRT_GeoPackage_createWithPath(string path, nint* outErrorHandle);

      #endregion

      #region Constructors
              private CoreGeoPackage(nint handle) : base(handle) 
        {
          RegisterInstance(handle);
        }

            private CoreGeoPackage(nint handle, long instanceId) : base(handle) 
        {
          InstanceId = instanceId;
                    _referenceTable.RegisterInstance(this);
        }

            internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) { throw new ArgumentNullException(nameof(reference)); }

            lock(this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new System.WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(System.Func<CoreGeoPackage, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T? returnInstance = _instanceOwner?.Target as T;
            if (returnInstance == null)
          {
                returnInstance = CreateNewInstanceOwner(createMethod);
          }
            return returnInstance;
        }

        private T CreateNewInstanceOwner<T>(System.Func<CoreGeoPackage, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock(this)
            {
                T? returnInstance = _instanceOwner?.Target as T;
                if (returnInstance != null)
          {
            return returnInstance;
          }

                returnInstance = createMethod(this);
                if (returnInstance == null) { throw new ArgumentException(nameof(createMethod)); }
                _instanceOwner = new System.WeakReference(returnInstance);
                return returnInstance;
            }
        }

            private static unsafe CoreGeoPackage? FromReferenceTable(nint handle, long instanceId)
        {
            CoreGeoPackage? returnInstance = _referenceTable.GetInstance(instanceId);
            if (returnInstance != null) 
            {
                // Destroy duplicate wrapper, preserving instance on dotnet side.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_destroy", handle);
                nint errorInfoHandle;
                CoreRT_GeoPackage_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle);
                return returnInstance;
            }
            return null;
        }

            internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {                    
                    return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

            private void RegisterInstance(nint handle)
        {
            if (handle != default(nint))
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

            private static unsafe long GetCoreInstanceId(nint handle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getInstanceId", handle);
            nint errorInfoHandle;
            long __result = CoreRT_GeoPackage_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);
            return __result;
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            if (Handle != default(nint))
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_destroy", Handle);
                CoreRT_GeoPackage_destroy(Handle, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(default(nint));
            }
            else
            {
                *errorInfoHandle = default(nint);
            }
        }
                    protected override void DisposeCallbacks() {
                            SetDoneLoadingCallback(null);
                            SetLoadStatusChangedCallback(null);
                    if (_strongDisposerHandle.IsAllocated) {
                            _strongDisposerHandle.Free();
                    }
        }

                        private void InitWeakThisHandle()
                        {
                            if (_weakThisHandleDisposer == null)
                            {
                                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
                            }
                        }

        internal static CoreGeoPackage? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoPackage? newWrapper = null;
            if (handle != default(nint))
            {
                long instanceId = GetCoreInstanceId(handle);
                newWrapper = FromReferenceTable(handle, instanceId) ?? new CoreGeoPackage(handle, instanceId); 
            }
            return newWrapper;
        }

        internal static CoreGeoPackage PrivateCreateFromHandleInternal_CoreGeoPackage(nint handle, long instanceId) {
        return new CoreGeoPackage(handle, instanceId);
      }

        public unsafe CoreGeoPackage(string path) : this(default(nint))
        {
            nint errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_createWithPath", default);
            nint returnValue = CoreRT_GeoPackage_createWithPath(Interop.PassStringToCore(path), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
            SetHandle(returnValue);
            if (errorInfoHandle != default(nint))
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
                RegisterInstance(returnValue);
        }

      #endregion

      #region Properties

        public unsafe CoreArray?  GeoPackageFeatureTables
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getGeoPackageFeatureTables", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoPackage_getGeoPackageFeatureTables(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreArray? returnWrapper = CoreArray.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        public unsafe CoreArray?  GeoPackageRasters
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getGeoPackageRasters", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoPackage_getGeoPackageRasters(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreArray? returnWrapper = CoreArray.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

            public long InstanceId { get; private set; }

        public unsafe CoreError?  LoadError
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getLoadError", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoPackage_getLoadError(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreError? returnWrapper = CoreError.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        public unsafe CoreLoadStatus LoadStatus
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getLoadStatus", Handle);
                    nint errorInfoHandle;
            CoreLoadStatus returnValue = CoreRT_GeoPackage_getLoadStatus(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
      }
    }

        public unsafe string Path
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_getPath", Handle);
                    nint errorInfoHandle;
            string returnValue = Interop.ConvertString(CoreRT_GeoPackage_getPath(Handle, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
      }
    }

      #endregion

      #region PropertyCallbacks

                    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
                    private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
                    {
                      CoreGeoPackage? thisWrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreGeoPackage;
                      CoreError? loadErrorWrapper = CoreError.PrivateCreateFromHandle(loadError);
                      long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", thisWrapper != null ? thisWrapper.Handle : default);
                      InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading? callbackTarget;
                      if ((thisWrapper != null) && (thisWrapper._weakDoneLoadingCallback != null) && thisWrapper._weakDoneLoadingCallback.TryGetTarget(out callbackTarget))
                            {
                                      callbackTarget.DoneLoading(loadErrorWrapper);
                            }
                            else
                            {
                                    loadErrorWrapper?.Dispose();
                            }
                      System.GC.KeepAlive(thisWrapper);
                      InteropTrace.Log.EndCallback(callId);
                    }
                    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
                    private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
                    {
                      CoreGeoPackage? thisWrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreGeoPackage;
                      CoreLoadStatus loadStatusWrapper = loadStatus;
                      long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", thisWrapper != null ? thisWrapper.Handle : default);
            ICoreCallback_Loadable_LoadStatusChanged? callbackTarget;
                      if ((thisWrapper != null) && (thisWrapper._weakLoadStatusChangedCallback != null) && thisWrapper._weakLoadStatusChangedCallback.TryGetTarget(out callbackTarget))
                            {
                                      callbackTarget.LoadStatusChanged(loadStatusWrapper);
                            }
                      
                      System.GC.KeepAlive(thisWrapper);
                      InteropTrace.Log.EndCallback(callId);
                    }

      #endregion

      #region Methods

        public unsafe void CancelLoad()
        {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_cancelLoad", Handle);
                    nint errorInfoHandle;
            CoreRT_GeoPackage_cancelLoad(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe void Close()
        {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_close", Handle);
                    nint errorInfoHandle;
            CoreRT_GeoPackage_close(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe void Load()
        {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_load", Handle);
                    nint errorInfoHandle;
            CoreRT_GeoPackage_load(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe void RetryLoad()
        {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_retryLoad", Handle);
                    nint errorInfoHandle;
            CoreRT_GeoPackage_retryLoad(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
        }

      #endregion

    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint,void> nativeCallback = null;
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_setDoneLoadingCallback", Handle);
            CoreRT_GeoPackage_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus,void> nativeCallback = null;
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackage_setLoadStatusChangedCallback", Handle);
            CoreRT_GeoPackage_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
#nullable restore
