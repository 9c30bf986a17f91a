using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreMobileScenePackage : CoreWrapperBase, ICoreLoadable
{
    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_cancelLoad", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_cancelLoad")]
private static extern unsafe void CoreRT_MobileScenePackage_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_close", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_close(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_close")]
private static extern unsafe void CoreRT_MobileScenePackage_close(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_destroy", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_destroy")]
private static extern unsafe void CoreRT_MobileScenePackage_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getExpiration", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getExpiration(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getExpiration")]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getExpiration(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getItem", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getItem(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getItem")]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getItem(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getLoadError", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getLoadError")]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getLoadStatus", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe CoreLoadStatus CoreRT_MobileScenePackage_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getLoadStatus")]
private static extern unsafe CoreLoadStatus CoreRT_MobileScenePackage_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getLocatorTask", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getLocatorTask(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getLocatorTask")]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getLocatorTask(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getPath", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe CoreInteropString CoreRT_MobileScenePackage_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getPath")]
private static extern unsafe CoreInteropString CoreRT_MobileScenePackage_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getScenes", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getScenes(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getScenes")]
private static extern unsafe IntPtr CoreRT_MobileScenePackage_getScenes(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_getVersion", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe CoreInteropString CoreRT_MobileScenePackage_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_getVersion")]
private static extern unsafe CoreInteropString CoreRT_MobileScenePackage_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_load", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_load(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_load")]
private static extern unsafe void CoreRT_MobileScenePackage_load(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_retryLoad", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_retryLoad")]
private static extern unsafe void CoreRT_MobileScenePackage_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_setDoneLoadingCallback", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_setDoneLoadingCallback")]
private static extern unsafe void CoreRT_MobileScenePackage_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_setLoadStatusChangedCallback", ExactSpelling=true)]
[LibraryImport(Interop.RuntimeCoreDll)]
private static extern unsafe void CoreRT_MobileScenePackage_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
#else
EntryPoint="CoreRT_MobileScenePackage_setLoadStatusChangedCallback")]
private static extern unsafe void CoreRT_MobileScenePackage_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
#endif

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_createWithPath", ExactSpelling=true)]
#else
EntryPoint="CoreRT_MobileScenePackage_createWithPath")]
#endif
internal static extern unsafe IntPtr CoreRT_MobileScenePackage_createWithPath([MarshalAs(UnmanagedType.LPUTF8Str)]string __path_native, IntPtr* __outErrorHandle_native);

    [DllImport(Interop.RuntimeCoreDll, CallingConvention = CallingConvention.Cdecl,
#if NET8_0
EntryPoint="CoreRT_MobileScenePackage_unpackAsync", ExactSpelling=true)]
#else
EntryPoint="CoreRT_MobileScenePackage_unpackAsync")]
#endif
internal static extern unsafe IntPtr CoreRT_MobileScenePackage_unpackAsync([MarshalAs(UnmanagedType.LPUTF8Str)]string __mobileScenePackageFilePath_native, [MarshalAs(UnmanagedType.LPUTF8Str)]string __outputDirectory_native, IntPtr* __outErrorHandle_native);

    // Handle
    System.Runtime.InteropServices.GCHandle _weakThisHandle = default(System.Runtime.InteropServices.GCHandle);
    System.Runtime.InteropServices.GCHandle _strongDisposerHandle = default(System.Runtime.InteropServices.GCHandle);
    CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer = null;
    System.WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback = null;
    System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback = null;
    private CoreMobileScenePackage(IntPtr handle)
        : base(handle)
    {
    }

    static CoreMobileScenePackage()
    {
        Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }
    protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_destroy", Handle);
        CoreRT_MobileScenePackage_destroy((IntPtr)(this), errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
        SetDoneLoadingCallback(null);
        SetLoadStatusChangedCallback(null);

        // Free the reference we have to ourselves
        if (_strongDisposerHandle.IsAllocated)
        {
            _strongDisposerHandle.Free();
        }
    }

    private void InitWeakThisHandle()
    {
        if (_weakThisHandleDisposer == null)
        {
            _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
            _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
            _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
        }
    }

    internal static CoreMobileScenePackage? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreMobileScenePackage? instance = null;
        if (handle != System.IntPtr.Zero)
        {
            instance = new CoreMobileScenePackage(handle);
        }

        return instance;
    }

    static internal CoreMobileScenePackage PrivateCreateFromHandleInternal_CoreMobileScenePackage(IntPtr handle)
    {
        CoreMobileScenePackage newObj = new CoreMobileScenePackage(handle);
        
        return newObj;
    }

    public unsafe CoreMobileScenePackage(string path)
    : this(System.IntPtr.Zero)
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_createWithPath", System.IntPtr.Zero);
        IntPtr returnValue = CoreRT_MobileScenePackage_createWithPath(Interop.PassStringToCore(path), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
        this.SetHandle(returnValue);

        if (__outErrorHandle_native != System.IntPtr.Zero)
        {
            Dispose();
        }

        Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// Gets the expiration information of the package.
    /// </summary>
    /// If the package is an expiring data source, returns an instance of CoreExpiration containing the expiration status of the source and, when applicable, a message about the expiration of the source.
    /// <param name="expiration"></param>
    public unsafe CoreExpiration Expiration
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getExpiration", Handle);
            var returnValue = CoreRT_MobileScenePackage_getExpiration((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            var __returnValue = CoreExpiration.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __returnValue;
        }
    }
    /// <summary>
    /// Gets the portal item; if the source was not loaded from a portal item, this will be null.
    /// </summary>
    /// Note that some packages may not have been loaded from a portal item.
    /// <param name="item"></param>
    public unsafe CoreItem Item
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getItem", Handle);
            var returnValue = CoreRT_MobileScenePackage_getItem((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            var __returnValue = CoreItem.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __returnValue;
        }
    }
    /// <summary>
    /// Gets the current load status of the object.
    /// </summary>
    /// This is a read-only property returning the current load status of the object. You can use <see cref="SetLoadStatusChangedCallback"/> on the CoreLoadStatusChangedSignal to be notified when the load status changes, or use <see cref="LoadStatus"/> to get the current load status (it’s recommended not to poll continuously).
    /// If the object was not previously loaded, the first signal will have the value <see cref="CoreLoadStatus.Loading"/>. Once loading has completed, the value <see cref="CoreLoadStatus.Loaded"/> or <see cref="CoreLoadStatus.FailedToLoad"/> will be emitted. Do not invoke methods on an object until its load status is <see cref="CoreLoadStatus.Loaded"/>; otherwise, the call will fail. If the object was previously loaded, the first signal may omit emitting <see cref="CoreLoadStatus.Loading"/> and instead emit <see cref="CoreLoadStatus.Loaded"/> to reflect that the existing data is still valid (no loading is necessary). Subscribe to the Changed and/or LoadStatusChanged signal on the object to discover when/if the remote object changes in a way that affects what is loaded. If the values of the object are changed, the load status may change <see cref="CoreLoadStatus.Loading"/>, and then either <see cref="CoreLoadStatus.Loaded"/> or <see cref="CoreLoadStatus.FailedToLoad"/>.
    /// <param name="loadStatus"></param>
    public unsafe CoreLoadStatus LoadStatus
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getLoadStatus", Handle);
            var returnValue = CoreRT_MobileScenePackage_getLoadStatus((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return returnValue;
        }
    }
    /// <summary>
    /// Gets the error that describes why the scene is not yet loaded, or is failing to load. If the scene package is loaded successfully, this will be null.
    /// </summary>
    /// <param name="loadError"></param>
    public unsafe CoreError LoadError
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getLoadError", Handle);
            var returnValue = CoreRT_MobileScenePackage_getLoadError((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            var __returnValue = CoreError.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __returnValue;
        }
    }
    /// <summary>
    /// Get the default locator task for this package.
    /// </summary>
    /// <param name="locatorTask"></param>
    public unsafe CoreLocatorTask LocatorTask
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getLocatorTask", Handle);
            var returnValue = CoreRT_MobileScenePackage_getLocatorTask((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            var __returnValue = CoreLocatorTask.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __returnValue;
        }
    }
    /// <summary>
    /// The original location of the scene package.
    /// </summary>
    /// This is a read-only value, populated with the path given when the package was created.
    /// <param name="path"></param>
    public unsafe string Path
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getPath", Handle);
            var returnValue = Interop.ConvertString(CoreRT_MobileScenePackage_getPath((IntPtr)(this), &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return returnValue;
        }
    }
    /// <summary>
    /// The scenes in the package.
    /// </summary>
    /// Each index of the list contains a Scene object read from reading the scene package. Scenes will be removed from the package if the load fails.
    /// <param name="scenes"></param>
    public unsafe CoreArray Scenes
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getScenes", Handle);
            var returnValue = CoreRT_MobileScenePackage_getScenes((IntPtr)(this), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
            var __returnValue = CoreArray.PrivateCreateFromHandle(returnValue);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __returnValue;
        }
    }
    /// <summary>
    /// The source-specified version of the package. Note this may not exist.
    /// </summary>
    /// <param name="version"></param>
    public unsafe string Version
    {
        get
        {
            long callId;
            // optional out parameter: outErrorHandle
            IntPtr __outErrorHandle_native;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_getVersion", Handle);
            var returnValue = Interop.ConvertString(CoreRT_MobileScenePackage_getVersion((IntPtr)(this), &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return returnValue;
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
    {
        var targetR = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target;
        CoreMobileScenePackage? target = targetR as CoreMobileScenePackage;
        CoreError? errorOnMainThread = CoreError.PrivateCreateFromHandle(loadError);
        long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", (target != null) ? target.Handle : System.IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

        ICoreCallback_Loadable_DoneLoading? handler;
        if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out handler))
        {
            handler.DoneLoading(errorOnMainThread);
        }
        else
        {
            errorOnMainThread?.Dispose();
        }
        System.GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
    {
        var targetR = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target;
        CoreMobileScenePackage? target = targetR as CoreMobileScenePackage;
        CoreLoadStatus loadStatusLocal = loadStatus;
        long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", (target != null) ? target.Handle : System.IntPtr.Zero);
        ICoreCallback_Loadable_LoadStatusChanged? handler;
        if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out handler))
        {
            handler.LoadStatusChanged(loadStatusLocal);
        }
        System.GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Cancels an in-progress load operation, or cancel a failed (or canceled) load before retrying (by calling LoadAsync), when in the FailedToLoad state.
    /// </summary>
    public unsafe void CancelLoad()
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_cancelLoad", Handle);
        CoreRT_MobileScenePackage_cancelLoad((IntPtr)(this), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
    /// <summary>
    /// Unloads the scene package.
    /// </summary>
    public unsafe void Close()
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_close", Handle);
        CoreRT_MobileScenePackage_close((IntPtr)(this), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
    /// <summary>
    /// Start the asynchronous operation to load the resource. The LoadStatusChanged property will change to Loading, followed by Loaded or FailedToLoad depending on whether the operation succeeds. Use the updated LoadStatus property and the LoadError properties to check state and, in failure cases, get additional details about why it failed.
    /// </summary>
    /// Generally, do not call this method directly; rather, it will be invoked automatically when the object is used to create another object (such as when a geodatabase is specified as the data source for a feature layer). This occurs because the object is automatically loaded when necessary.
    /// If this object has already been loaded, restarts a load operation that has failed or been canceled. The LoadStatusChanged property will change to Loading, followed by Loaded or FailedToLoad depending on whether the operation succeeds. Use the updated LoadStatus property and the LoadError properties to check state and, in failure cases, get additional details about why it failed.
    public unsafe void Load()
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_load", Handle);
        CoreRT_MobileScenePackage_load((IntPtr)(this), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
    /// <summary>
    /// Restarts a failed (or canceled) asynchronous load operation, when in the FailedToLoad state.
    /// </summary>
    public unsafe void RetryLoad()
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_retryLoad", Handle);
        CoreRT_MobileScenePackage_retryLoad((IntPtr)(this), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
    /// <summary>
    /// Asynchronously unpacks a mobile scene package at the given path and extracts its contents to the given output directory.
    /// </summary>
    /// <param name="mobileScenePackageFilePath">The file path to the mobile scene package to unpack (.mspk).</param>
    /// <param name="outputDirectory">A directory on disk where the mobile scene package's contents will be extracted.</param>
    /// <returns>A task that, when executed, will unpack the given mobile scene package. You can have more than one unpack task running concurrently. A task may produce errors.</returns>
    public static unsafe CoreTask UnpackAsync(string mobileScenePackageFilePath, string outputDirectory)
    {
        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_unpackAsync", System.IntPtr.Zero);
        var returnValue = CoreRT_MobileScenePackage_unpackAsync(Interop.PassStringToCore(mobileScenePackageFilePath), Interop.PassStringToCore(outputDirectory), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, returnValue, __outErrorHandle_native);
        var __returnValue = CoreTask.PrivateCreateFromHandle(returnValue);
        Interop.CheckError(__outErrorHandle_native);
        return __returnValue;
    }
    /// <summary>
    /// A signal that is delivered when loading has finished. The argument is an object that contains an exception when loading has failed. The argument will be nullptr in success cases.
    /// </summary>
    public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
    {
        IntPtr targetHandle = IntPtr.Zero;
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
        if (callback != null)
        {
            nativeCallback = &OnPrivateLoadable_DoneLoading;
            var weakCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
            _weakDoneLoadingCallback = weakCallback;
            InitWeakThisHandle();
            targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
        }
        else
        {
            _weakDoneLoadingCallback = null;
        }

        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_setDoneLoadingCallback", Handle);
        CoreRT_MobileScenePackage_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
    /// <summary>
    /// Called when the load status of the Loadable object changes.
    /// </summary>
    public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
    {
        IntPtr targetHandle = IntPtr.Zero;
        delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
        if (callback != null)
        {
            nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
            var weakCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
            _weakLoadStatusChangedCallback = weakCallback;
            InitWeakThisHandle();
            targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
        }
        else
        {
            _weakLoadStatusChangedCallback = null;
        }

        long callId;
        // optional out parameter: outErrorHandle
        IntPtr __outErrorHandle_native;
        callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileScenePackage_setLoadStatusChangedCallback", Handle);
        CoreRT_MobileScenePackage_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        System.GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
}

}
