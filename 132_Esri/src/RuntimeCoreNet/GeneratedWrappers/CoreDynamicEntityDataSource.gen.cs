/*
 * Wraps a native dynamic entity data source behind a managed class. Each property and method
 * forwards to an exported function of the native library, traces the call, and turns the returned
 * error handle into an exception. A static table maps native instance ids to wrappers, so a handle
 * coming back from native code resolves to the wrapper that already exists, and each wrapper can
 * carry one weakly held owner object. Native events arrive through static unmanaged-callable
 * functions that receive a weak GC handle to the wrapper and forward to weakly held callback
 * interfaces. Asynchronous calls return a task wrapper and keep this wrapper reachable through a
 * strong GC handle until that task completes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers;

#pragma warning disable IL3000 // Avoid accessing Assembly file path when publishing as a single file

internal partial class CoreDynamicEntityDataSource : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
{
    /// <summary>
    /// Weakly held owner object attached through SetInstanceOwner or CreateInstanceOwner. Because
    /// the reference is weak, an owner that has been collected counts as no owner, and a new one
    /// may then be attached. Reads and writes of this field are done under lock(this), except the
    /// first read in CreateInstanceOwner.
    /// </summary>
    private WeakReference? _instanceOwner;
    
    /// <summary>
    /// Weak GC handle to this wrapper, allocated once by InitWeakThisHandle. Its IntPtr form is
    /// what native code gets as the target of every callback, so native code never keeps the
    /// wrapper alive by itself.
    /// </summary>
    protected GCHandle _weakThisHandle = default(GCHandle);
    
    /// <summary>
    /// Strong GC handle that keeps _weakThisHandleDisposer reachable while callbacks may fire;
    /// DisposeCallbacks frees it, and only then does the disposer become collectable.
    /// </summary>
    private GCHandle _strongDisposerHandle = default(GCHandle);
    
    /// <summary>
    /// Disposer object built around _weakThisHandle. Its being non-null is also the flag
    /// InitWeakThisHandle uses to allocate the handles only once.
    /// </summary>
    private GCHandleDisposer? _weakThisHandleDisposer;
    
    /// <summary>
    /// Each callback interface below is held only through a WeakReference, so the caller of the
    /// matching Set method must keep the callback object alive itself; once it is collected, the
    /// static trampoline finds no target and skips the call.
    /// </summary>
    private WeakReference<ICoreCallback_DynamicEntityDataSource_ConnectionRequested>? _weakConnectionRequestedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged>? _weakConnectionStatusChangedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_DisconnectionRequested>? _weakDisconnectionRequestedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged>? _weakDynamicEntityObservationPurgedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived>? _weakDynamicEntityObservationReceivedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged>? _weakDynamicEntityPurgedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived>? _weakDynamicEntityReceivedEventCallback;
    
    private WeakReference<ICoreCallback_DynamicEntityDataSource_LoadRequested>? _weakLoadRequestedEventCallback;
    
    private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
    
    private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
    
    /// <summary>
    /// Every native entry point takes the native object handle first, where there is one, and ends
    /// with a pointer that the native side fills with an error handle; a non-zero error handle is
    /// later passed to Interop.CheckError.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_addObservation", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_addObservation(
        IntPtr thisHandle, 
        IntPtr geometry, 
        IntPtr attributes, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_cancelLoad", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_cancelLoad(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Returns a handle to a native task object rather than a result; the managed ConnectAsync
    /// wraps it in a CoreTask.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_connectAsync", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_connectAsync(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Creates a new native object with no arguments and returns its handle; used only by the
    /// public parameterless constructor.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_create", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_create(
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Releases a native handle; called both when a wrapper is torn down and when a duplicate
    /// handle for an already wrapped instance is handed back by native code.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_destroy", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_destroy(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_disconnectAsync", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_disconnectAsync(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getConnectionError", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_getConnectionError(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getConnectionStatus", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreConnectionStatus CoreRT_DynamicEntityDataSource_getConnectionStatus(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Returns the native instance id, the key under which wrappers are stored in the static
    /// reference table.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getInstanceId", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe long CoreRT_DynamicEntityDataSource_getInstanceId(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getLoadError", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_getLoadError(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getLoadStatus", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreLoadStatus CoreRT_DynamicEntityDataSource_getLoadStatus(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getMaximumReconnectionAttempts", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe int CoreRT_DynamicEntityDataSource_getMaximumReconnectionAttempts(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Returns the concrete native kind, which PrivateCreateFromHandle uses to pick which managed
    /// class to instantiate.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getObjectType", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreDynamicEntityDataSourceType CoreRT_DynamicEntityDataSource_getObjectType(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getPurgeOptions", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_getPurgeOptions(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_getReconnectionInterval", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe double CoreRT_DynamicEntityDataSource_getReconnectionInterval(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_load", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_load(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_purgeAllAsync", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_purgeAllAsync(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Takes a handle to a query parameters object and returns a native task handle.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_queryDynamicEntitiesAsync", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_queryDynamicEntitiesAsync(
        IntPtr thisHandle, 
        IntPtr parameters, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_retryLoad", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_retryLoad(
        IntPtr thisHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Each callback setter takes an unmanaged function pointer and an opaque target handle;
    /// passing a null pointer and a zero target unregisters the callback on the native side, which
    /// is how the Set methods clear a callback.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setConnectionRequestedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setConnectionRequestedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Takes a status, an integer status code and a client reference for a user-defined error.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setConnectionStatusAndError", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setConnectionStatusAndError(
        IntPtr thisHandle, 
        CoreConnectionStatus status, 
        int statusCode, 
        IntPtr userDefinedError, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Variant without a status code that adds a reconnect flag passed as a signed byte, 1 for true
    /// and 0 for false.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setConnectionStatusAndErrorWithReconnect", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setConnectionStatusAndErrorWithReconnect(
        IntPtr thisHandle, 
        CoreConnectionStatus status, 
        IntPtr userDefinedError, 
        sbyte reconnect, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setConnectionStatusChangedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setConnectionStatusChangedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, CoreConnectionStatus, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDisconnectionRequestedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDisconnectionRequestedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDoneLoadingCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDoneLoadingCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDynamicEntityObservationPurgedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDynamicEntityObservationPurgedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDynamicEntityObservationReceivedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDynamicEntityObservationReceivedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDynamicEntityPurgedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDynamicEntityPurgedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setDynamicEntityReceivedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setDynamicEntityReceivedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    /// <summary>
    /// Supplies load info together with a user-defined error reference, the load-side counterpart
    /// of the connection status setters.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setLoadInfoAndError", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setLoadInfoAndError(
        IntPtr thisHandle, 
        IntPtr dynamicEntityDataSourceInfo, 
        IntPtr userDefinedError, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setLoadRequestedEventCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setLoadRequestedEventCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setLoadStatusChangedCallback", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setLoadStatusChangedCallback(
        IntPtr thisHandle, 
        delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, 
        IntPtr targetHandle, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setMaximumReconnectionAttempts", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setMaximumReconnectionAttempts(
        IntPtr thisHandle, 
        int value, 
        IntPtr* outErrorHandle
    ) ;
    
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_setReconnectionInterval", 
        ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DynamicEntityDataSource_setReconnectionInterval(
        IntPtr thisHandle, 
        double value, 
        IntPtr* outErrorHandle
    ) ;

    /// <summary>
    /// Unlike the other imports this one is internal and marshals the entity id as a UTF-8 string
    /// through MarshalAs, so the managed string is converted for the duration of the call.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", 
        EntryPoint = "CoreRT_DynamicEntityDataSource_deleteEntityAsync", 
        ExactSpelling = true)]
    internal static extern unsafe IntPtr CoreRT_DynamicEntityDataSource_deleteEntityAsyncNative(
        IntPtr __thisHandle_native, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __entityId_native, 
        IntPtr* __outErrorHandle_native
    ) ;

    /// <summary>
    /// Constructor for a handle whose instance id is not yet known; RegisterInstance asks native
    /// code for the id, and does nothing when the handle is zero.
    /// </summary>
    protected CoreDynamicEntityDataSource(IntPtr handle) : base(handle)
    {
        // The public constructor chains here with a zero handle, so this call skips registration
        // and the public constructor registers later with the real handle.
        RegisterInstance(handle);
    }
    
    /// <summary>
    /// Constructor for a handle whose instance id the caller has already read, as
    /// PrivateCreateFromHandle does, which saves a second native id query.
    /// </summary>
    protected CoreDynamicEntityDataSource(IntPtr handle, long instanceId) : base(handle)
    {
        // InstanceId must be set before registration because the reference table keys wrappers by
        // it.
        InstanceId = instanceId;
        _referenceTable.RegisterInstance(this);
    }

    /// <summary>
    /// Attaches the owner object for this wrapper; fails with ArgumentNullException on null and
    /// with InvalidOperationException if a live owner is already attached.
    /// </summary>
    internal void SetInstanceOwner(ICoreInstanceOwner reference)
    {
        if (reference == null)
        {
            throw new ArgumentNullException("reference");
        }
        // The check and the assignment happen under the same lock, so two threads cannot both see
        // no owner and both attach one.
        lock (this)
        {
            // Only a live owner blocks the call; if the previous owner was collected, its dead
            // WeakReference is replaced.
            if (_instanceOwner?.Target != null)
            {
                throw new InvalidOperationException("Object instance is already owned.");
            }
            _instanceOwner = new WeakReference(reference);
        }
    }
    
    /// <summary>
    /// Returns the live owner when it is of type T, otherwise builds one with createMethod; an
    /// owner of a different type also falls through to creation.
    /// </summary>
    internal T CreateInstanceOwner<T>(Func<CoreDynamicEntityDataSource, T> createMethod) where T : class, ICoreInstanceOwner
    {
        // Unlocked fast path; a miss here is confirmed again under the lock in
        // CreateNewInstanceOwner.
        T? ret = _instanceOwner?.Target as T;
        if (ret == null)
        {
            ret = CreateNewInstanceOwner(createMethod);
        }
        return ret;
    }

    /// <summary>
    /// Static map from native instance id to wrapper, shared by all wrappers of this class and of
    /// subclasses such as CoreArcGISStreamService.
    /// </summary>
    private static ReferenceLookupTable<CoreDynamicEntityDataSource> _referenceTable = new ReferenceLookupTable<CoreDynamicEntityDataSource> {  };
    /// <summary>
    /// Locked slow path of CreateInstanceOwner: rechecks the owner so that two racing callers get
    /// the same object, then calls createMethod with this wrapper and stores the result weakly.
    /// </summary>
    private T CreateNewInstanceOwner<T>(Func<CoreDynamicEntityDataSource, T> createMethod) where T : class, ICoreInstanceOwner
    {
        lock (this)
        {
            T? ret = _instanceOwner?.Target as T;
            if (ret != null)
            {
                return ret;
            }
            // createMethod runs inside lock(this); anything it does that locks this wrapper from
            // another thread would wait for it.
            ret = createMethod(this);
            // A null result is rejected with an ArgumentException naming createMethod, so the
            // field never holds a reference to null.
            if (ret == null)
            {
			    throw new ArgumentException("createMethod");
            }
            this._instanceOwner = new WeakReference(ret);
            return ret;
        }
    }

    /// <summary>
    /// Looks up an existing wrapper by instance id. When one exists, the handle just received from
    /// native code is released through the destroy entry point and the existing wrapper, with its
    /// own handle, is returned; when none exists the handle is left untouched and null is returned
    /// so the caller can wrap it.
    /// </summary>
    protected static unsafe CoreDynamicEntityDataSource? FromReferenceTable(IntPtr handle, long instanceId)
    {
        CoreDynamicEntityDataSource? ret = _referenceTable.GetInstance(instanceId);
        if (ret != null)
        {
            IntPtr error;
            // The destroy is traced as a handle destruction, matching PrivateDestroyHandle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_destroy", handle);
            CoreRT_DynamicEntityDataSource_destroy(handle, &error);
            InteropTrace.Log.HandleDestroyed(callId, handle);
            // The error from destroy is checked only after tracing, so a failure still leaves a
            // trace record of the released handle.
            Interop.CheckError(error, true);
            return ret;
        }
        else
        {
            return null;
        }
    }
    
    /// <summary>
    /// Resolves an instance id straight to its owner object; returns null when no wrapper is
    /// registered, no owner is attached, the owner was collected, or the owner is not a T.
    /// </summary>
    internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
    {
        return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
    }

    /// <summary>
    /// Reads the instance id from native code and registers this wrapper under it; a zero handle
    /// leaves InstanceId at 0 and registers nothing.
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
    /// Static helper used both before a wrapper exists, in PrivateCreateFromHandle, and by
    /// RegisterInstance; throws through CheckError if the native query fails.
    /// </summary>
    protected static unsafe long GetCoreInstanceId(IntPtr handle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getInstanceId", handle);
        IntPtr error;
        long ret = CoreRT_DynamicEntityDataSource_getInstanceId(handle, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        Interop.CheckError(error, true);
        return ret;
    }

    /// <summary>
    /// Tears down the native side: detaches the owner, removes this wrapper from the reference
    /// table, destroys the native object and zeroes the handle. With a zero handle it only clears
    /// the error output, so calling it again after teardown writes no error.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        if (Handle != IntPtr.Zero)
        {
            // The owner is cleared under the same lock used by SetInstanceOwner and
            // CreateNewInstanceOwner.
            lock(this)
            {
                _instanceOwner = null;
            }
            // Unregistering before destroy means a lookup by this id no longer returns a wrapper
            // whose native object is being destroyed.
            _referenceTable.UnregisterInstance(InstanceId);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_destroy", Handle);
            // The destroy error goes straight to the caller's errorInfoHandle instead of being
            // checked here.
            CoreRT_DynamicEntityDataSource_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            // Zeroing the handle makes later calls of this method take the zero-handle branch.
            SetHandle(IntPtr.Zero);
        }
        else
        {
            *errorInfoHandle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Unregisters all ten native callbacks by passing null to each setter, which clears the weak
    /// callback references and hands native code a null function pointer and zero target.
    /// Afterwards the strong handle on the disposer is freed, if it was allocated.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        SetConnectionRequestedEventCallback(null);
        SetConnectionStatusChangedEventCallback(null);
        SetDisconnectionRequestedEventCallback(null);
        SetDynamicEntityObservationPurgedEventCallback(null);
        SetDynamicEntityObservationReceivedEventCallback(null);
        SetDynamicEntityPurgedEventCallback(null);
        SetDynamicEntityReceivedEventCallback(null);
        SetLoadRequestedEventCallback(null);
        SetDoneLoadingCallback(null);
        SetLoadStatusChangedCallback(null);
        // The strong handle exists only if some callback was registered, since InitWeakThisHandle
        // is called only from the non-null branch of the setters.
        if (_strongDisposerHandle.IsAllocated)
        {
            _strongDisposerHandle.Free();
        }
    }
    
    /// <summary>
    /// Lazily allocates the weak GC handle to this wrapper, the disposer that holds it, and a
    /// strong handle to the disposer. Later calls reuse the same weak handle, so every registered
    /// callback gets the same target pointer.
    /// </summary>
    protected void InitWeakThisHandle()
    {
        if (_weakThisHandleDisposer == null)
        {
            _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
            _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
            _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
        }
    }

    /// <summary>
    /// Turns a native handle into a managed wrapper: a zero handle gives null, a handle whose
    /// instance id is already registered gives the existing wrapper, and otherwise the native
    /// object type selects the class to create.
    /// </summary>
    internal static unsafe CoreDynamicEntityDataSource? PrivateCreateFromHandle(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
        {
            return null;
        }
        // The id is read before the table lookup; if a wrapper exists, FromReferenceTable also
        // releases this duplicate handle.
        long instanceId = GetCoreInstanceId(ptr);
        CoreDynamicEntityDataSource? existingInstance = FromReferenceTable(ptr, instanceId);
        if (existingInstance != null)
        {
            return existingInstance;
        }
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getObjectType", ptr);
        IntPtr error;
        CoreDynamicEntityDataSourceType objectType = CoreRT_DynamicEntityDataSource_getObjectType(ptr, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        Interop.CheckError(error, true);
        CoreDynamicEntityDataSource ret;
        // For example, a handle whose type is ArcGISStreamService becomes a
        // CoreArcGISStreamService, while a handle of the plain DynamicEntityDataSource type
        // becomes this base class; any other type value throws NotSupportedException.
        switch (objectType)
        {
            case CoreDynamicEntityDataSourceType.ArcGISStreamService:
                ret = CoreArcGISStreamService.PrivateCreateFromHandleInternal_CoreArcGISStreamService(ptr, instanceId);
                break;
            case CoreDynamicEntityDataSourceType.DynamicEntityDataSource:
                ret = PrivateCreateFromHandleInternal_CoreDynamicEntityDataSource(ptr, instanceId);
                break;
            default:
                throw new NotSupportedException("Unable to create instance of CoreDynamicEntityDataSource for ObjectType " + objectType.ToString());
        }
        return ret;
    }
    /// <summary>
    /// Builds a base-class wrapper for a handle and id already read by PrivateCreateFromHandle; the
    /// constructor registers it in the table.
    /// </summary>
    internal static CoreDynamicEntityDataSource PrivateCreateFromHandleInternal_CoreDynamicEntityDataSource(IntPtr handle, long instanceId)
    {
        return new CoreDynamicEntityDataSource(handle, instanceId);
    }

    /// <summary>
    /// Creates a brand-new native object. The chained constructor gets a zero handle and so
    /// registers nothing. The native create result is stored as the handle, the wrapper is disposed
    /// if creation reported an error, CheckError then throws, and only on success is the wrapper
    /// registered under the new object's instance id.
    /// </summary>
    public unsafe CoreDynamicEntityDataSource() : this(IntPtr.Zero)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_create", IntPtr.Zero);
        IntPtr ret, error;
        ret = CoreRT_DynamicEntityDataSource_create(&error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        // The handle is set even on failure so that Dispose has something to release if native
        // code returned a handle together with an error.
        SetHandle(ret);
        if (error != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(error, true);
        // Reached only when CheckError did not throw.
        RegisterInstance(ret);
    }

    /// <summary>
    /// Reads the current connection error and wraps the returned error handle.
    /// </summary>
    public unsafe CoreError ConnectionError { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getConnectionError", Handle);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_getConnectionError(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        // The wrapper is created before the error check, so it exists even when CheckError then
        // throws.
        CoreError retWrapper = CoreError.PrivateCreateFromHandle(ret);
        // Keeps this wrapper reachable until the native call has returned, so finalization cannot
        // destroy the handle while native code is still using it; the other members use the same
        // pattern.
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return retWrapper;
    } }

    /// <summary>
    /// Reads the current connection status as the native enum value.
    /// </summary>
    public unsafe CoreConnectionStatus ConnectionStatus { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getConnectionStatus", Handle);
        IntPtr error;
        CoreConnectionStatus ret = CoreRT_DynamicEntityDataSource_getConnectionStatus(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return ret;
    } }

    /// <summary>
    /// Native instance id, set once at construction or registration; it stays 0 for a wrapper
    /// registered with a zero handle.
    /// </summary>
    public long InstanceId { get; private set; }

    /// <summary>
    /// Same pattern as ConnectionError, for the load error.
    /// </summary>
    public unsafe CoreError LoadError { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getLoadError", Handle);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_getLoadError(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreError retWrapper = CoreError.PrivateCreateFromHandle(ret);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return retWrapper;
    } }

    /// <summary>
    /// Reads the current load status as the native enum value.
    /// </summary>
    public unsafe CoreLoadStatus LoadStatus { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getLoadStatus", Handle);
        IntPtr error;
        CoreLoadStatus ret = CoreRT_DynamicEntityDataSource_getLoadStatus(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return ret;
    } }

    /// <summary>
    /// Maximum reconnection attempts, read from and written to the native object on each access; no
    /// range check is done here, so any int reaches native code.
    /// </summary>
    public unsafe int MaximumReconnectionAttempts { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getMaximumReconnectionAttempts", Handle);
        IntPtr error;
        int ret = CoreRT_DynamicEntityDataSource_getMaximumReconnectionAttempts(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return ret;
    } 
    // The new value is passed straight to native code, and any error is reported through
    // CheckError after tracing.
    set
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setMaximumReconnectionAttempts", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_setMaximumReconnectionAttempts(this, value, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
    } }

    /// <summary>
    /// Internal view of the native object kind; the same value drives class selection in
    /// PrivateCreateFromHandle.
    /// </summary>
    internal unsafe CoreDynamicEntityDataSourceType ObjectType { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getObjectType", Handle);
        IntPtr error;
        CoreDynamicEntityDataSourceType ret = CoreRT_DynamicEntityDataSource_getObjectType(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return ret;
    } }

    /// <summary>
    /// Returns a wrapper for the native purge options handle; a new wrapper is built on each read
    /// from whatever handle native code returns.
    /// </summary>
    public unsafe CoreDynamicEntityDataSourcePurgeOptions PurgeOptions { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getPurgeOptions", Handle);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_getPurgeOptions(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreDynamicEntityDataSourcePurgeOptions retWrapper = CoreDynamicEntityDataSourcePurgeOptions.PrivateCreateFromHandle(ret);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return retWrapper;
    } }

    /// <summary>
    /// Reconnection interval as a double, read and written on each access with no unit conversion
    /// or range check here.
    /// </summary>
    public unsafe double ReconnectionInterval { get
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_getReconnectionInterval", Handle);
        IntPtr error;
        double ret = CoreRT_DynamicEntityDataSource_getReconnectionInterval(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
        return ret;
    } 
    set
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setReconnectionInterval", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_setReconnectionInterval(this, value, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
    } }

    /// <summary>
    /// Trampoline called by native code when a connection is requested. targetHandle is the weak GC
    /// handle from InitWeakThisHandle, so Target is null once the wrapper has been collected; in
    /// that case, or if no live callback is registered, nothing is invoked.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_ConnectionRequestedEvent(IntPtr targetHandle)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        // The trace records a zero handle when the wrapper is gone, so a callback that arrives
        // late is still logged.
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_connectionRequested", (target != null) ? target.Handle : IntPtr.Zero);
        if (target != null && target._weakConnectionRequestedEventCallback != null && target._weakConnectionRequestedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_ConnectionRequested? callback))
        {
            callback.ConnectionRequested();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for connection status changes; the status value needs no conversion and is
    /// forwarded as is.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_ConnectionStatusChangedEvent(IntPtr targetHandle, CoreConnectionStatus connectionStatus)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreConnectionStatus connectionStatus_convertedParameter = connectionStatus;
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_connectionStatusChanged", (target != null) ? target.Handle : IntPtr.Zero);
        if (target != null && target._weakConnectionStatusChangedEventCallback != null && target._weakConnectionStatusChangedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged? callback))
        {
            callback.ConnectionStatusChanged(connectionStatus_convertedParameter);
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for disconnection requests, with the same target and callback lookup as the
    /// connection request trampoline.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_DisconnectionRequestedEvent(IntPtr targetHandle)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_disconnectionRequested", (target != null) ? target.Handle : IntPtr.Zero);
        if (target != null && target._weakDisconnectionRequestedEventCallback != null && target._weakDisconnectionRequestedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_DisconnectionRequested? callback))
        {
            callback.DisconnectionRequested();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for purged observations. The observation handle is wrapped first; if the wrapper
    /// or the callback is gone, the new wrapper is disposed here, otherwise it is handed to the
    /// callback, which then holds it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_DynamicEntityObservationPurgedEvent(IntPtr targetHandle, IntPtr dynamicEntityObservationInfo)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        // PrivateCreateFromHandle may return null, hence the null-conditional Dispose in the else
        // branch.
        CoreDynamicEntityObservationInfo? dynamicEntityObservationInfo_convertedParameter = CoreDynamicEntityObservationInfo.PrivateCreateFromHandle(dynamicEntityObservationInfo);
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_dynamicEntityObservationPurged", (target != null) ? target.Handle : IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreDynamicEntityObservationInfo", dynamicEntityObservationInfo);
        if (target != null && target._weakDynamicEntityObservationPurgedEventCallback != null && target._weakDynamicEntityObservationPurgedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged? callback))
        {
            callback.DynamicEntityObservationPurged(dynamicEntityObservationInfo_convertedParameter);
        }
        else
        {
            dynamicEntityObservationInfo_convertedParameter?.Dispose();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Same wrap, deliver-or-dispose pattern for newly received observations.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_DynamicEntityObservationReceivedEvent(IntPtr targetHandle, IntPtr dynamicEntityObservationInfo)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreDynamicEntityObservationInfo? dynamicEntityObservationInfo_convertedParameter = CoreDynamicEntityObservationInfo.PrivateCreateFromHandle(dynamicEntityObservationInfo);
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_dynamicEntityObservationReceived", (target != null) ? target.Handle : IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreDynamicEntityObservationInfo", dynamicEntityObservationInfo);
        if (target != null && target._weakDynamicEntityObservationReceivedEventCallback != null && target._weakDynamicEntityObservationReceivedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived? callback))
        {
            callback.DynamicEntityObservationReceived(dynamicEntityObservationInfo_convertedParameter);
        }
        else
        {
            dynamicEntityObservationInfo_convertedParameter?.Dispose();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Same wrap, deliver-or-dispose pattern for purged entities, using an entity info wrapper
    /// instead of an observation wrapper.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_DynamicEntityPurgedEvent(IntPtr targetHandle, IntPtr dynamicEntityInfo)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreDynamicEntityInfo? dynamicEntityInfo_convertedParameter = CoreDynamicEntityInfo.PrivateCreateFromHandle(dynamicEntityInfo);
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_dynamicEntityPurged", (target != null) ? target.Handle : IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreDynamicEntityInfo", dynamicEntityInfo);
        if (target != null && target._weakDynamicEntityPurgedEventCallback != null && target._weakDynamicEntityPurgedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged? callback))
        {
            callback.DynamicEntityPurged(dynamicEntityInfo_convertedParameter);
        }
        else
        {
            dynamicEntityInfo_convertedParameter?.Dispose();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Same wrap, deliver-or-dispose pattern for newly received entities.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_DynamicEntityReceivedEvent(IntPtr targetHandle, IntPtr dynamicEntityInfo)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreDynamicEntityInfo? dynamicEntityInfo_convertedParameter = CoreDynamicEntityInfo.PrivateCreateFromHandle(dynamicEntityInfo);
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_dynamicEntityReceived", (target != null) ? target.Handle : IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreDynamicEntityInfo", dynamicEntityInfo);
        if (target != null && target._weakDynamicEntityReceivedEventCallback != null && target._weakDynamicEntityReceivedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived? callback))
        {
            callback.DynamicEntityReceived(dynamicEntityInfo_convertedParameter);
        }
        else
        {
            dynamicEntityInfo_convertedParameter?.Dispose();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for load requests, which carry no payload.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateDynamicEntityDataSource_LoadRequestedEvent(IntPtr targetHandle)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        long callId = InteropTrace.Log.BeginCallback("DynamicEntityDataSource_loadRequested", (target != null) ? target.Handle : IntPtr.Zero);
        if (target != null && target._weakLoadRequestedEventCallback != null && target._weakLoadRequestedEventCallback.TryGetTarget(out ICoreCallback_DynamicEntityDataSource_LoadRequested? callback))
        {
            callback.LoadRequested();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for load completion. The error handle is wrapped and passed to the callback, or
    /// disposed when nobody receives it; the wrapped error may be null, and it is forwarded as
    /// such.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreError? loadError_convertedParameter = CoreError.PrivateCreateFromHandle(loadError);
        long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", (target != null) ? target.Handle : IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
        if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading? callback))
        {
            callback.DoneLoading(loadError_convertedParameter);
        }
        else
        {
            loadError_convertedParameter?.Dispose();
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Trampoline for load status changes, forwarding the native enum value unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
    {
        CoreDynamicEntityDataSource? target = GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntityDataSource;
        CoreLoadStatus loadStatus_convertedParameter = loadStatus;
        long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", (target != null) ? target.Handle : IntPtr.Zero);
        if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged? callback))
        {
            callback.LoadStatusChanged(loadStatus_convertedParameter);
        }
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Adds one observation built from a geometry and an attribute dictionary; both arguments are
    /// kept alive until the native call has returned, like this wrapper.
    /// </summary>
    public unsafe void AddObservation(CoreGeometry geometry, CoreDictionary attributes)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_addObservation", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_addObservation(this, geometry, attributes, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        GC.KeepAlive(geometry);
        GC.KeepAlive(attributes);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Forwards a cancel request for loading; any native error surfaces through CheckError.
    /// </summary>
    public unsafe void CancelLoad()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_cancelLoad", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_cancelLoad(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Starts a native connect and returns its task wrapper. A strong GC handle keeps this wrapper
    /// alive until the task raises Completed; the handler then removes itself and frees the handle,
    /// so it runs its cleanup once. If native code returned no task, the handle is freed at once.
    /// </summary>
    public unsafe CoreTask ConnectAsync()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_connectAsync", Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_connectAsync(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreTask retWrapper = CoreTask.PrivateCreateFromHandle(ret);
        if (retWrapper != null)
        {
            EventHandler? completedHandler = null;
            // The handler refers to itself through the captured variable, which is why it is
            // declared null first and assigned in a separate step.
            completedHandler = ((o, e) => { retWrapper.Completed -= completedHandler; if (thisHandle.IsAllocated) { thisHandle.Free(); } });
            retWrapper.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
        }
        // CheckError also receives the GC handle, and this runs after the handle may already have
        // been freed or handed to the completion handler.
        Interop.CheckError(error, true, thisHandle);
        return retWrapper;
    }

    /// <summary>
    /// Starts deleting the entity with the given id and returns a task wrapper, with the same GC
    /// handle lifetime as ConnectAsync; the id goes through Interop.PassStringToCore and is then
    /// marshaled as UTF-8.
    /// </summary>
    public unsafe CoreTask DeleteEntityAsync(string entityId)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_deleteEntityAsync", Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_deleteEntityAsyncNative(this, Interop.PassStringToCore(entityId), &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreTask retWrapper = CoreTask.PrivateCreateFromHandle(ret);
        if (retWrapper != null)
        {
            EventHandler? completedHandler = null;
            completedHandler = ((o, e) => { retWrapper.Completed -= completedHandler; if (thisHandle.IsAllocated) { thisHandle.Free(); } });
            retWrapper.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
        }
        Interop.CheckError(error, true, thisHandle);
        return retWrapper;
    }

    /// <summary>
    /// Starts a native disconnect; the task and GC handle handling match ConnectAsync.
    /// </summary>
    public unsafe CoreTask DisconnectAsync()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_disconnectAsync", Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_disconnectAsync(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreTask retWrapper = CoreTask.PrivateCreateFromHandle(ret);
        if (retWrapper != null)
        {
            EventHandler? completedHandler = null;
            completedHandler = ((o, e) => { retWrapper.Completed -= completedHandler; if (thisHandle.IsAllocated) { thisHandle.Free(); } });
            retWrapper.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
        }
        Interop.CheckError(error, true, thisHandle);
        return retWrapper;
    }

    /// <summary>
    /// Forwards a load request; completion is reported through the DoneLoading and
    /// LoadStatusChanged callbacks, not through a return value.
    /// </summary>
    public unsafe void Load()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_load", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_load(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Starts purging all data and returns a task wrapper, with the same GC handle lifetime as
    /// ConnectAsync.
    /// </summary>
    public unsafe CoreTask PurgeAllAsync()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_purgeAllAsync", Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_purgeAllAsync(this, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreTask retWrapper = CoreTask.PrivateCreateFromHandle(ret);
        if (retWrapper != null)
        {
            EventHandler? completedHandler = null;
            completedHandler = ((o, e) => { retWrapper.Completed -= completedHandler; if (thisHandle.IsAllocated) { thisHandle.Free(); } });
            retWrapper.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
        }
        Interop.CheckError(error, true, thisHandle);
        return retWrapper;
    }

    /// <summary>
    /// Starts a query with the given parameters and returns a task wrapper; the parameters object
    /// is kept alive only until the native call returns, while this wrapper stays alive until the
    /// task completes.
    /// </summary>
    public unsafe CoreTask QueryDynamicEntitiesAsync(CoreDynamicEntityQueryParameters parameters)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_queryDynamicEntitiesAsync", Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        IntPtr error;
        IntPtr ret = CoreRT_DynamicEntityDataSource_queryDynamicEntitiesAsync(this, parameters, &error);
        InteropTrace.Log.EndNativeCall(callId, ret, error);
        CoreTask retWrapper = CoreTask.PrivateCreateFromHandle(ret);
        GC.KeepAlive(parameters);
        if (retWrapper != null)
        {
            EventHandler? completedHandler = null;
            completedHandler = ((o, e) => { retWrapper.Completed -= completedHandler; if (thisHandle.IsAllocated) { thisHandle.Free(); } });
            retWrapper.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
        }
        Interop.CheckError(error, true, thisHandle);
        return retWrapper;
    }

    /// <summary>
    /// Forwards a retry of loading; errors surface through CheckError like the other calls.
    /// </summary>
    public unsafe void RetryLoad()
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_retryLoad", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_retryLoad(this, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Reports a connection status to native code together with an integer status code and a
    /// user-defined error reference, which is kept alive for the duration of the call.
    /// </summary>
    internal unsafe void SetConnectionStatusAndError(CoreConnectionStatus status, int statusCode, CoreClientReference userDefinedError)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setConnectionStatusAndError", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_setConnectionStatusAndError(this, status, statusCode, userDefinedError, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        GC.KeepAlive(userDefinedError);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Overload without a status code that also tells native code whether to reconnect; true
    /// becomes 1 and false becomes 0 when passed.
    /// </summary>
    internal unsafe void SetConnectionStatusAndError(CoreConnectionStatus status, CoreClientReference userDefinedError, bool reconnect)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setConnectionStatusAndErrorWithReconnect", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_setConnectionStatusAndErrorWithReconnect(this, status, userDefinedError, (sbyte)(reconnect ? 1 : 0), &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        GC.KeepAlive(userDefinedError);
        Interop.CheckError(error, true);
    }

    /// <summary>
    /// Supplies load info and a user-defined error to native code, keeping both argument wrappers
    /// alive until the call returns.
    /// </summary>
    internal unsafe void SetLoadInfoAndError(CoreDynamicEntityDataSourceInfo dynamicEntityDataSourceInfo, CoreClientReference userDefinedError)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setLoadInfoAndError", Handle);
        IntPtr error;
        CoreRT_DynamicEntityDataSource_setLoadInfoAndError(this, dynamicEntityDataSourceInfo, userDefinedError, &error);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
        GC.KeepAlive(this);
        GC.KeepAlive(dynamicEntityDataSourceInfo);
        GC.KeepAlive(userDefinedError);
        Interop.CheckError(error, true);
    }

        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Defaults for clearing: a null function pointer and a zero target, which is what
            // reaches native code when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // A new registration replaces any earlier one, since the field holds only one weak
                // reference.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Ensures the weak self handle exists before its pointer is taken on the next
                // line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing drops the managed reference as well, so a native call already in flight
                // finds no callback.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDoneLoadingCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // This CheckError call passes only the error handle, unlike the one- and two-argument
            // calls in the other members.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Clearing defaults, as in SetDoneLoadingCallback: a null pointer and a zero target
            // reach native code when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any earlier LoadStatusChanged callback; only a weak reference is kept.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Allocates the shared weak self handle on first use; later registrations reuse
                // the same handle.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setLoadStatusChangedCallback", Handle);
            CoreRT_DynamicEntityDataSource_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the ConnectionRequestedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetConnectionRequestedEventCallback(ICoreCallback_DynamicEntityDataSource_ConnectionRequested? callback)
        {
            // Clearing defaults for the connection request callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_ConnectionRequestedEvent;
                // Weak reference only; the registering code must hold the callback object for as
                // long as events are wanted.
                _weakConnectionRequestedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_ConnectionRequested>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakConnectionRequestedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setConnectionRequestedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setConnectionRequestedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the ConnectionStatusChangedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetConnectionStatusChangedEventCallback(ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged? callback)
        {
            // Clearing defaults for the connection status callback; the function pointer type
            // includes the status argument.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreConnectionStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_ConnectionStatusChangedEvent;
                // Replaces any earlier connection status callback, held weakly.
                _weakConnectionStatusChangedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_ConnectionStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakConnectionStatusChangedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setConnectionStatusChangedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setConnectionStatusChangedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DisconnectionRequestedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDisconnectionRequestedEventCallback(ICoreCallback_DynamicEntityDataSource_DisconnectionRequested? callback)
        {
            // Clearing defaults for the disconnection request callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_DisconnectionRequestedEvent;
                // Replaces any earlier disconnection request callback, held weakly.
                _weakDisconnectionRequestedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_DisconnectionRequested>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDisconnectionRequestedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDisconnectionRequestedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDisconnectionRequestedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DynamicEntityObservationPurgedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDynamicEntityObservationPurgedEventCallback(ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged? callback)
        {
            // Clearing defaults for the observation purged callback; the second pointer argument
            // carries the observation handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_DynamicEntityObservationPurgedEvent;
                // Once this callback is set, purged observation wrappers are handed over instead
                // of being disposed in the trampoline.
                _weakDynamicEntityObservationPurgedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationPurged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDynamicEntityObservationPurgedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDynamicEntityObservationPurgedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDynamicEntityObservationPurgedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DynamicEntityObservationReceivedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDynamicEntityObservationReceivedEventCallback(ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived? callback)
        {
            // Clearing defaults for the observation received callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_DynamicEntityObservationReceivedEvent;
                // Once this callback is set, received observation wrappers are handed over instead
                // of being disposed in the trampoline.
                _weakDynamicEntityObservationReceivedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityObservationReceived>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDynamicEntityObservationReceivedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDynamicEntityObservationReceivedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDynamicEntityObservationReceivedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DynamicEntityPurgedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDynamicEntityPurgedEventCallback(ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged? callback)
        {
            // Clearing defaults for the entity purged callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_DynamicEntityPurgedEvent;
                // Once this callback is set, purged entity wrappers are handed over instead of
                // being disposed in the trampoline.
                _weakDynamicEntityPurgedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityPurged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDynamicEntityPurgedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDynamicEntityPurgedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDynamicEntityPurgedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the DynamicEntityReceivedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDynamicEntityReceivedEventCallback(ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived? callback)
        {
            // Clearing defaults for the entity received callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_DynamicEntityReceivedEvent;
                // Once this callback is set, received entity wrappers are handed over instead of
                // being disposed in the trampoline.
                _weakDynamicEntityReceivedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_DynamicEntityReceived>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDynamicEntityReceivedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setDynamicEntityReceivedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setDynamicEntityReceivedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadRequestedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetLoadRequestedEventCallback(ICoreCallback_DynamicEntityDataSource_LoadRequested? callback)
        {
            // Clearing defaults for the load request callback, which carries only the target
            // handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntityDataSource_LoadRequestedEvent;
                // Replaces any earlier load request callback, held weakly.
                _weakLoadRequestedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntityDataSource_LoadRequested>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadRequestedEventCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityDataSource_setLoadRequestedEventCallback", Handle);
            CoreRT_DynamicEntityDataSource_setLoadRequestedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Like the other callback setters, the weak references are updated before the native
            // call, so if it fails they already hold the new value.
            Interop.CheckError(__outErrorHandle_native);
        }
}
