/*
 * Wraps a native WMTS service object that is created from a URL and then loaded asynchronously by
 * native code. Its properties and the Load, RetryLoad and CancelLoad methods forward to native
 * entry points, and each one logs the call, keeps the wrapper alive and passes the error slot to
 * Interop.CheckError. Load notifications come back through two static unmanaged handlers whose
 * addresses are registered with native code. The target passed alongside them is a weak GCHandle
 * to this wrapper, which InitWeakThisHandle creates once and a strong handle keeps reachable. The
 * handlers resolve that target back to the wrapper and forward to user callbacks held only by weak
 * reference. Disposal unregisters both callbacks before releasing the strong handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// Generated automatically.
internal sealed partial class CoreWMTSService : CoreWrapperBase, ICoreLoadable
{
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // For a null callback these stay zero and null, so the native side receives an empty
            // registration that clears any earlier one.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The address of a static UnmanagedCallersOnly method is passed, so no managed
                // delegate has to be kept alive for native code.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so the caller must keep the callback object
                // alive; otherwise the handler finds it gone, drops the notification and disposes
                // the load error itself.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Both callback setters share the single weak handle that this creates on first
                // use.
                InitWeakThisHandle();
                // The native side receives the weak handle, so holding it does not keep this
                // wrapper from being collected.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the stored reference means a notification that still arrives finds no
                // callback and is dropped.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_setDoneLoadingCallback", Handle);
            // The same native call both registers and unregisters; a null pointer and zero target
            // clear the registration.
            CoreRT_WMTSService_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until registration has finished, because only its handle
            // crosses into native code.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same scheme as SetDoneLoadingCallback, but this native signature carries a
            // CoreLoadStatus value instead of an error handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Held weakly like the DoneLoading callback, so it is silently skipped once
                // collected.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clears only the managed side; the native call below clears the registration
                // itself.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_setLoadStatusChangedCallback", Handle);
            // Uses the same shared weak target handle as the DoneLoading registration.
            CoreRT_WMTSService_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

    #region Part: AsynchronousCallbackReceiver

    // An unmanaged variable handle.
    private GCHandle _weakThisHandle;

    // More Unmanaged variable.
    private GCHandle _strongDisposerHandle;

    // Disposed at the end of disposing this object.
    private GCHandleDisposer? _weakThisHandleDisposer;

    // For callbacks.
    private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
    /// <summary>
    /// The two user callbacks are stored separately, so setting or clearing one leaves the other
    /// untouched.
    /// </summary>
    private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
    #endregion

    #region Part: Static Methods

    // cancelLoad
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_createWithURL", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_WMTSService_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle); // CoreRT_WMTSService_createWithURL

    /// <summary>
    /// The URL string is marshaled to native code as a UTF-8 C string.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_setURL", ExactSpelling = true)]
    private static extern unsafe void CoreRT_WMTSService_setURL(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_WMTSService_setURL

    /// <summary>
    /// Asks native code to stop an in-progress load.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_cancelLoad", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_cancelLoad(nint thisHandle, nint* outErrorHandle);

    // create
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_create", ExactSpelling = true)]
    [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
    private static unsafe extern nint CoreRT_WMTSService_create(nint* outErrorHandle);

    // destroy
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_destroy", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_destroy(nint thisHandle, nint* outErrorHandle);

    // getCustomParameters
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_getCustomParameters", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSService_getCustomParameters(nint thisHandle, nint* outErrorHandle);

    // getLoadError
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_getLoadError", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSService_getLoadError(nint thisHandle, nint* outErrorHandle);

    // getLoadStatus
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_getLoadStatus", ExactSpelling = true)]
    private static unsafe extern CoreLoadStatus CoreRT_WMTSService_getLoadStatus(nint thisHandle, nint* outErrorHandle);

    // getServiceInfo
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_getServiceInfo", ExactSpelling = true)]
    private static unsafe extern nint CoreRT_WMTSService_getServiceInfo(nint thisHandle, nint* outErrorHandle);

    // getURL
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_getURL", ExactSpelling = true)]
    private static unsafe extern CoreInteropString CoreRT_WMTSService_getURL(nint thisHandle, nint* outErrorHandle);

    // load
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_load", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_load(nint thisHandle, nint* outErrorHandle);

    // retryLoad
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_retryLoad", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_retryLoad(nint thisHandle, nint* outErrorHandle);

    // setCustomParameters
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_setCustomParameters", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_setCustomParameters(nint thisHandle, nint value, nint* outErrorHandle);

    // setDoneLoadingCallback
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_setDoneLoadingCallback", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

    // setLoadStatusChangedCallback
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMTSService_setLoadStatusChangedCallback", ExactSpelling = true)]
    private static unsafe extern void CoreRT_WMTSService_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

    #endregion

    #region Construction, Disposal

    // Private constructor.
    private CoreWMTSService(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Called by the base class to free the native service; the error slot belongs to that caller.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_destroy", Handle);
        CoreRT_WMTSService_destroy((nint)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Both native registrations are cleared before the strong handle is freed, so native code no
    /// longer holds the target handle once the disposer it keeps alive can be collected.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        SetDoneLoadingCallback(null);
        SetLoadStatusChangedCallback(null);
        // The handle is allocated only if a callback was set at some point, so a wrapper that
        // never registered one has nothing to free.
        if (_strongDisposerHandle.IsAllocated)
            _strongDisposerHandle.Free();
    }

    /// <summary>
    /// Creates three linked objects once: a weak handle to this, a GCHandleDisposer wrapping it,
    /// and a strong handle that keeps that disposer alive.
    /// </summary>
    private void InitWeakThisHandle()
    {
        // The disposer field marks that allocation already happened, so later registrations reuse
        // the same weak handle instead of allocating more.
        if (_weakThisHandleDisposer == null)
        {
            // Create a weak reference that can handle properly a null value.
            // This reference is allocated only once and dealloacted when this object is disposed.
            _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);

            // A wrapper for the weak reference.
            _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);

            // Finally create a strong reference that will hold the weak reference.
            // The returned pointer can be safely assigned to a native callback.
            _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
        }
    }
    #endregion

    #region Static internal methods

    /// <summary>
    /// A zero handle gives null; any nonzero handle is wrapped in a new instance.
    /// </summary>
    internal static CoreWMTSService? PrivateCreateFromHandle(nint handle)
    {
        CoreWMTSService? result = null;
        if (handle != nint.Zero)
            result = new CoreWMTSService(handle);
        return result;
    }

    // CoreWMTSService is being used in another wrapper.
    internal static CoreWMTSService PrivateCreateFromHandleInternal_CoreWMTSService(nint handle)
    {
        // Just call the private constructor.
        return new CoreWMTSService(handle);
    }

    #endregion

    #region Normal methods

    /// <summary>
    /// Creates an empty native service; it chains to the private constructor with handle 0 and sets
    /// the real handle afterwards.
    /// </summary>
    [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
    public unsafe CoreWMTSService() : this(0)
    {
        nint errorInfoHandle;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_create", 0);
        nint onStack_result = CoreRT_WMTSService_create(&errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, onStack_result, errorInfoHandle);
        // The handle is stored before the error check, so Dispose below can release whatever
        // native object was created.
        SetHandle(onStack_result);

        // When native code reports an error, the half-built wrapper is disposed before CheckError
        // acts on the error.
        if (errorInfoHandle != nint.Zero)
            Dispose();

        Interop.CheckError(errorInfoHandle);
    }

    /// <summary>
    /// Creates the native service for the given URL, with the same build, set-handle,
    /// dispose-on-error steps as the parameterless constructor.
    /// </summary>
    public unsafe CoreWMTSService(string? url) : this(0)
    {
        nint errorInfoHandle;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_createWithURL", 0);
        // The string returned by Interop.PassStringToCore is what gets marshaled to native code as
        // UTF-8.
        nint onStack_result = CoreRT_WMTSService_createWithURL(Interop.PassStringToCore(url), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, onStack_result, errorInfoHandle);
        SetHandle(onStack_result);

        if (errorInfoHandle != nint.Zero)
            Dispose();

        Interop.CheckError(errorInfoHandle);
    }

    /// <summary>
    /// Reads the URL from native code on every access; nothing is cached.
    /// </summary>
    public unsafe string URL
    {
        get
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_getURL", Handle);
            string result = Interop.ConvertString(CoreRT_WMTSService_getURL(
                (nint)this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);

            return result;
        }

        // Setting the URL is marked obsolete, while reading it is not.
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        set
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_setURL", Handle);
            CoreRT_WMTSService_setURL((nint)this, Interop.PassStringToCore(value), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);
        }
    }

    /// <summary>
    /// Returns the custom parameter dictionary as a new CoreDictionary wrapper on each read; the
    /// setter passes the given dictionary's handle to native code.
    /// </summary>
    public unsafe CoreDictionary CustomParameters
    {
        get
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_getCustomParameters", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSService_getCustomParameters(
                (nint)this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorInfoHandle);
            // The wrapper is built before CheckError runs, so it exists even when an error is then
            // reported.
            CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);

            return result;
        }

        set
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_setCustomParameters", Handle);
            CoreRT_WMTSService_setCustomParameters(
                (nint)this, (nint)value, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            // Only the dictionary's handle is passed, so the dictionary wrapper is kept alive
            // until native code has returned as well.
            GC.KeepAlive(value);

            Interop.CheckError(errorInfoHandle);
        }
    }

    /// <summary>
    /// Wraps the native load error as a CoreError, built before the error check like the other
    /// handle results.
    /// </summary>
    public unsafe CoreError LoadError
    {
        get
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_getLoadError", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSService_getLoadError(
                (nint)this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorInfoHandle);
            CoreError result = CoreError.PrivateCreateFromHandle(onStack_result.Handle)!;
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);

            return result;
        }
    }

    /// <summary>
    /// The status enum comes back by value, so no wrapper or result handle is involved.
    /// </summary>
    public unsafe CoreLoadStatus LoadStatus
    {
        get
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_getLoadStatus", Handle);
            CoreLoadStatus result = CoreRT_WMTSService_getLoadStatus(
                (nint)this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);

            return result;
        }
    }

    /// <summary>
    /// Unlike LoadError, this is nullable: a zero handle from native code yields null.
    /// </summary>
    public unsafe CoreWMTSServiceInfo? ServiceInfo
    {
        get
        {
            nint errorInfoHandle = 0;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_getServiceInfo", Handle);
            HandleRef onStack_result = new HandleRef(this, CoreRT_WMTSService_getServiceInfo(
                (nint)this, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, onStack_result.Handle, errorInfoHandle);
            CoreWMTSServiceInfo? result = CoreWMTSServiceInfo.PrivateCreateFromHandle(onStack_result.Handle);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandle);

            return result;
        }
    }

    /// <summary>
    /// Native entry point for the DoneLoading notification; targetHandle is the weak handle
    /// registered by SetDoneLoadingCallback.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
    {
        // Target is null once the wrapper has been collected, and the as cast then yields null, so
        // a late notification is ignored instead of failing.
        CoreWMTSService? receiver = GCHandle.FromIntPtr(targetHandle).Target as CoreWMTSService;
        // The error is wrapped before the receiver is checked, so it can be disposed on every path
        // where no callback takes it.
        CoreError? onStack_loadError = CoreError.PrivateCreateFromHandle(loadError);
        long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", receiver != null ? receiver.Handle : 0);
        InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
        // The error reaches the callback only if the wrapper, its stored reference and the
        // callback object are all still alive; otherwise the error wrapper is disposed here.
        if (receiver != null && receiver._weakDoneLoadingCallback != null && receiver._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading? callback))
            callback.DoneLoading(onStack_loadError);
        else
            onStack_loadError?.Dispose();
        // Keeps the receiver alive until the callback has returned.
        GC.KeepAlive(receiver);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Native entry point for status changes; it resolves the receiver the same way as the
    /// DoneLoading handler.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
    {
        // Null when the wrapper has been collected, in which case the status change is dropped.
        CoreWMTSService? receiver = GCHandle.FromIntPtr(targetHandle).Target as CoreWMTSService;
        CoreLoadStatus onStack_loadStatus = loadStatus;
        long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", receiver != null ? receiver.Handle : 0);
        // A CoreLoadStatus is a plain value, so when no callback is found there is nothing to
        // dispose.
        if (receiver != null && receiver._weakLoadStatusChangedCallback != null && receiver._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged? callback))
            callback.LoadStatusChanged(onStack_loadStatus);
        GC.KeepAlive(receiver);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Forwards the cancel request to native code.
    /// </summary>
    public unsafe void CancelLoad()
    {
        nint errorInfoHandle = 0;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_cancelLoad", Handle);
        CoreRT_WMTSService_cancelLoad((nint)this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);

        Interop.CheckError(errorInfoHandle);
    }

    /// <summary>
    /// Starts the native load; completion is reported through the registered callbacks rather than
    /// through this call.
    /// </summary>
    public unsafe void Load()
    {
        nint errorInfoHandle = 0;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_load", Handle);
        CoreRT_WMTSService_load((nint)this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);

        Interop.CheckError(errorInfoHandle);
    }

    /// <summary>
    /// Asks native code to load again, following the same sequence as Load.
    /// </summary>
    public unsafe void RetryLoad()
    {
        nint errorInfoHandle = 0;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMTSService_retryLoad", Handle);
        CoreRT_WMTSService_retryLoad((nint)this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);

        Interop.CheckError(errorInfoHandle);
    }
    #endregion
}
