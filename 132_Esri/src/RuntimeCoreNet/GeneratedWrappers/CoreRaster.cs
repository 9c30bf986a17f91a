/*
 * Wraps a native raster object and exposes its load lifecycle, raster function and path through
 * native calls. Every call follows the same sequence: open a trace entry, call with an out error
 * handle, close the trace entry, keep the involved wrappers alive, then let Interop.CheckError
 * raise any native error. PrivateCreateFromHandle asks the native side for the object type and
 * builds the matching subclass. Load notifications arrive through two static unmanaged entry
 * points. Each receives a weak GCHandle to this wrapper and forwards to a weakly held listener.
 * SetDoneLoadingCallback and SetLoadStatusChangedCallback call InitWeakThisHandle for a non-null
 * listener before registering with the native side.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// <para>A raster source. All raster-backed datasets are constructed from a CoreRaster source.</para>
/// </summary>
/// 
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase" />
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.ICoreLoadable" />
/// 
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageRaster" />
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreImageServiceRaster" />
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreMosaicDatasetRaster" />
internal partial class CoreRaster : CoreWrapperBase, ICoreLoadable
{
    /// <summary>
    /// Weak handle to this wrapper, handed to the native side as the callback target. Because it is
    /// weak, the native registration does not keep the wrapper from being collected.
    /// </summary>
    protected GCHandle _weakThisHandle;
    /// <summary>
    /// Strong handle that roots _weakThisHandleDisposer. DisposeCallbacks frees it, after which the
    /// disposer can be collected.
    /// </summary>
    private GCHandle _strongDisposerHandle;
    /// <summary>
    /// Stays null until InitWeakThisHandle first runs. Its non-null value is the marker that all
    /// three handles have already been allocated.
    /// </summary>
    private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;
    /// <summary>
    /// The listener is held weakly, so this wrapper never keeps it alive. Once the listener is
    /// collected, OnPrivateLoadable_DoneLoading finds no target and disposes the incoming error
    /// instead.
    /// </summary>
    private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
    /// <summary>
    /// Weak in the same way as the done-loading listener. A collected listener means status changes
    /// are simply not delivered.
    /// </summary>
    private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
    // DLL import for CoreRT_Raster_cancelLoad
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_cancelLoad(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_createWithFunction
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_Raster_createWithFunction(nint rasterFunction, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_destroy
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_destroy(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_getFunction
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_Raster_getFunction(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_getLoadError
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_Raster_getLoadError(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_getLoadStatus
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreLoadStatus CoreRT_Raster_getLoadStatus(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_getObjectType
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreRasterType CoreRT_Raster_getObjectType(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_getPath
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_Raster_getPath(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_handleResponse
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_handleResponse(nint thisHandle, ulong requestId, byte* data, long dataSize, nint userDefinedError, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_load
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_load(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_retryLoad
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_retryLoad(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_setDoneLoadingCallback
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

    // DLL import for CoreRT_Raster_setLoadStatusChangedCallback
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_Raster_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

    /// <summary>
    /// The public constructors pass IntPtr.Zero here and call SetHandle only after native creation.
    /// The factory methods and subclasses pass an existing native handle.
    /// </summary>
    protected CoreRaster(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Handle is copied first so the trace can record which handle was destroyed. The native error
    /// goes into the caller's pointer and is not checked here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        nint _handle = Handle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_destroy", _handle);
        CoreRT_Raster_destroy(Handle, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, _handle);
    }

    /// <summary>
    /// Routing null through the public setters clears both weak listener references. Any native
    /// callback that arrives later therefore reaches no listener.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        SetDoneLoadingCallback(null);
        SetLoadStatusChangedCallback(null);

        // GCHandle.Free throws on a handle that is not allocated. This check lets DisposeCallbacks
        // run even if InitWeakThisHandle never ran, or run more than once.
        if (_strongDisposerHandle.IsAllocated)
        {
            _strongDisposerHandle.Free();
        }
    }

    /// <summary>
    /// Runs its body only once per instance: the first call allocates the weak handle, its disposer
    /// and a strong root for that disposer, and later calls do nothing.
    /// </summary>
    protected void InitWeakThisHandle()
    {
        if (_weakThisHandleDisposer == null)
        {
            // A weak handle's Target becomes null once the wrapper is collected. In that case the
            // callback entry points see a null target and skip the listener.
            _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
            _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
            _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
        }
    }

    /// <summary>
    /// Wraps an existing handle from the runtime.
    /// </summary>
    /// 
    /// <remarks>Will raise <see cref="RuntimeCoreNet.CoreException" /> on any runtime errors.</remarks>
    internal static unsafe CoreRaster? PrivateCreateFromHandle(IntPtr ptr)
    {
        // A zero handle means there is no native object, so null is returned and no type query is
        // made.
        if (ptr == IntPtr.Zero)
        {
            return null;
        }

        nint
            __outErrorHandle_native = default;

        // The type is read before any wrapper exists so that the right subclass can be
        // constructed. EndNativeCall records IntPtr.Zero because an enum, not a handle, comes
        // back.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getObjectType", ptr);
        var objectTypeNative = CoreRT_Raster_getObjectType(ptr, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

        // On a native error this throws before the switch runs, so no wrapper takes ownership of
        // the handle.
        Interop.CheckError(__outErrorHandle_native);

        // For example, a handle that reports ImageServiceRaster comes back as a
        // CoreImageServiceRaster typed as CoreRaster, and Raster gives the base class.
        switch (objectTypeNative)
        {
            case CoreRasterType.GeoPackageRaster:
                {
                    return CoreGeoPackageRaster.PrivateCreateFromHandleInternal_CoreGeoPackageRaster(ptr);
                }
            case CoreRasterType.ImageServiceRaster:
                {
                    return CoreImageServiceRaster.PrivateCreateFromHandleInternal_CoreImageServiceRaster(ptr);
                }
            case CoreRasterType.MosaicDatasetRaster:
                {
                    return CoreMosaicDatasetRaster.PrivateCreateFromHandleInternal_CoreMosaicDatasetRaster(ptr);
                }
            case CoreRasterType.Raster:
                {
                    return PrivateCreateFromHandleInternal_CoreRaster(ptr);
                }
            default:
                // Any other type value throws, and the handle is left unwrapped.
                throw new NotSupportedException("Unable to create instance of CoreRaster for ObjectType " + objectTypeNative.ToString());
        }
    }

    /// <summary>
    /// Performs no null check and no type query. The caller must already know the handle is a plain
    /// raster.
    /// </summary>
    internal static CoreRaster PrivateCreateFromHandleInternal_CoreRaster(nint handle)
    {
        return new CoreRaster(handle);
    }

    /// <summary>
    /// <para>Creates a raster from a raster function.</para>
    ///</summary>
    /// 
    /// <param name="rasterFunction">The raster function to use.</param>
    /// 
    /// <remarks>
    /// <para>See <see cref="RuntimeCoreNet.GeneratedWrappers.CoreRasterFunction" />.</para>
    /// </remarks>
    public unsafe CoreRaster(CoreRasterFunction rasterFunction)
        : this(IntPtr.Zero)
    {
        var __rasterFunction_native = (nint)rasterFunction;

        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_createWithFunction", IntPtr.Zero);
        nint __outErrorHandle_native = default;
        var __newHandle = CoreRT_Raster_createWithFunction(__rasterFunction_native, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __newHandle, __outErrorHandle_native);
        // Keeps rasterFunction reachable until after the native call, so its native handle cannot
        // be released while creation is still in progress.
        GC.KeepAlive(rasterFunction); // Value CoreRasterFunction passed in arg `rasterFunction` of type RasterFunction

        // The handle is stored before the error check so that Dispose can release a partly created
        // native object when an error is reported.
        this.SetHandle(__newHandle);

        // Dispose object on native error to avoid leaking on invalid creation cases.
        if (__outErrorHandle_native != IntPtr.Zero) { Dispose(); }

        // Throws only after the cleanup above, so a failed construction does not leave a native
        // object behind.
        Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// <para>The raster function that executes based on the specified template.</para>
    /// </summary>
    /// 
    /// <exception cref="CoreException">If a value for `rasterFunction` is not passed in.</exception>
    /// 
    /// <remarks>
    /// <para>See <see cref="RuntimeCoreNet.GeneratedWrappers.CoreRasterFunction" />.</para>
    /// </remarks>
    public unsafe CoreRasterFunction Function
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getFunction", Handle);
            var __return_native = CoreRT_Raster_getFunction(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            // Builds a new CoreRasterFunction wrapper around the returned handle on each read.
            var __return = CoreRasterFunction.PrivateCreateFromHandle(__return_native);
            // Placed after the native call and wrapping, so the finalizer cannot destroy Handle
            // while the native side is still using it.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }

    /// <summary>
    /// <para>Contains information about the error encountered during loading.</para>
    /// </summary>
    public unsafe CoreError LoadError
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getLoadError", Handle);
            var __return_native = CoreRT_Raster_getLoadError(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            // A new CoreError wrapper is built on each read from whatever handle the native side
            // returns.
            var __return = CoreError.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }

    /// <summary>
    /// <para>The load status of the object.</para>
    /// </summary>
    public unsafe CoreLoadStatus LoadStatus
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getLoadStatus", Handle);
            var __return_native = CoreRT_Raster_getLoadStatus(Handle, &__outErrorHandle_native);
            // The load status returns as an enum value, so the trace records IntPtr.Zero and no
            // wrapper is created.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return_native;
        }
    }

    /// <summary>
    /// Performs the same native type query that PrivateCreateFromHandle runs on a raw handle, here
    /// applied to this instance's own Handle.
    /// </summary>
    internal unsafe CoreRasterType ObjectType
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getObjectType", Handle);
            var __return_native = CoreRT_Raster_getObjectType(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return_native;
        }
    }

    /// <summary>
    /// <para>The file system path, if available, to the raster data.</para>
    /// </summary>
    /// 
    /// <exception cref="CoreException">If a value for `path` is not passed in.</exception>
    public unsafe string Path
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_getPath", Handle);
            // The native string is converted to a managed string inside the trace bracket, before
            // the error check.
            var __return = Interop.ConvertString(CoreRT_Raster_getPath(Handle, &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }

    /// <summary>
    /// The native side calls this directly through a cdecl function pointer, so it must stay
    /// static. An exception escaping an UnmanagedCallersOnly method terminates the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
    {
        // targetHandle is the weak handle from InitWeakThisHandle. The as-cast gives null once the
        // wrapper has been collected.
        var target = GCHandle.FromIntPtr(targetHandle).Target as CoreRaster;
        // The error is wrapped before the listener is checked, so it can be disposed below if no
        // listener receives it.
        var loadErrorValue = CoreError.PrivateCreateFromHandle(loadError);
        var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
        InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
        // Forwards only when a listener was set and is still alive. The listener then receives the
        // CoreError wrapper.
        if (target?._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var callback))
        {
            callback.DoneLoading(loadErrorValue);
        }
        else
        {
            // With no live listener, the wrapper is disposed here so its native error object is
            // released.
            loadErrorValue?.Dispose();
        }

        // Keeps the target wrapper alive until the callback and its trace entry have finished.
        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
    private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
    {
        var target = GCHandle.FromIntPtr(targetHandle).Target as CoreRaster;
        var loadStatusValue = loadStatus;
        var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
        // The load status is a plain value, so nothing needs disposing when no listener is
        // present.
        if (target?._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
        {
            callback.LoadStatusChanged(loadStatusValue);
        }

        GC.KeepAlive(target);
        InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// <para>Cancels the current load operation.</para>
    /// </summary>
    public unsafe void CancelLoad()
    {
        nint
            __outErrorHandle_native = default;

        // Like the other calls, the native error is checked only after the trace entry is closed.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_cancelLoad", Handle);
        CoreRT_Raster_cancelLoad(Handle, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// <para>Set a done loading callback</para>
    /// </summary>
    /// 
    /// <param name="callback">Callback interface</param>
    internal void SetDoneLoadingCallbackInternal(ICoreCallback_Loadable_DoneLoading? callback)
    {
        unsafe
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_setDoneLoadingCallback", Handle);
            // The native side receives the static entry point and the weak handle, never the
            // listener itself. The listener is read from _weakDoneLoadingCallback each time the
            // callback fires.
            CoreRT_Raster_setDoneLoadingCallback(Handle, &OnPrivateLoadable_DoneLoading, Interop.ManageLifetime(_weakThisHandle), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// <para>Set a load status changed callback</para>
    /// </summary>
    /// 
    /// <param name="callback">Callback interface</param>
    internal void SetLoadStatusChangedCallbackInternal(ICoreCallback_Loadable_LoadStatusChanged? callback)
    {
        unsafe
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_setLoadStatusChangedCallback", Handle);
            // Registers the same way as the done-loading callback, using the same weak handle. The
            // listener itself is not passed here either.
            CoreRT_Raster_setLoadStatusChangedCallback(Handle, &OnPrivateLoadable_LoadStatusChanged, Interop.ManageLifetime(_weakThisHandle), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Passes a response payload for requestId to the native raster, together with an optional
    /// error wrapper.
    /// </summary>
    internal unsafe void HandleResponse(ulong requestId, ReadOnlySpan<byte> data, CoreClientReference? userDefinedError)
    {
        nint
            __outErrorHandle_native = default;

        var __dataBytePtrLen_native = data.Length;

        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_handleResponse", Handle);
        // fixed pins the span's memory only for the duration of this block. The pointer passed to
        // the native side is valid only during that call.
        fixed (byte* __dataBytePtr_native = &MemoryMarshal.GetReference(data))
        {
            CoreRT_Raster_handleResponse(Handle, requestId, __dataBytePtr_native, __dataBytePtrLen_native, (nint)userDefinedError, &__outErrorHandle_native);
        }
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        // Keeps userDefinedError alive until the native call that received its handle has
        // returned.
        GC.KeepAlive(userDefinedError);
        Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// Asks the native side to start loading. Progress is reported through LoadStatus and the
    /// registered callbacks.
    /// </summary>
    public unsafe void Load()
    {
        nint
            __outErrorHandle_native = default;

        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_load", Handle);
        CoreRT_Raster_load(Handle, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }

    /// <summary>
    /// Asks the native side to load again. Errors surface through CheckError in the same way as for
    /// Load.
    /// </summary>
    public unsafe void RetryLoad()
    {
        nint
            __outErrorHandle_native = default;

        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_retryLoad", Handle);
        CoreRT_Raster_retryLoad(Handle, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
    }
}
