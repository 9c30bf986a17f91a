/*
 * Wraps a native image tiled layer whose tiles are supplied from managed code. The native side
 * asks for a tile, or cancels a request, through two registered callbacks, and managed code
 * answers with tile bytes, a no-data mark, or an error response. Callbacks are registered as a
 * static unmanaged function pointer plus a handle to this wrapper. The callback interfaces are
 * held only through weak references, so the static handlers first look up the wrapper, then the
 * interface, before forwarding a CoreTileKey. Every native call is traced, keeps its managed
 * arguments alive past the call, and then hands the out error handle to Interop.CheckError.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers {
internal partial class CoreImageTiledLayer : CoreImageAdjustmentLayer {
/// <summary>
/// Weak reference to the interface notified when the native side cancels a tile request, or null
/// when none is registered. Because the reference is weak, the caller must keep the interface alive
/// or cancellations are dropped.
/// </summary>
private System.WeakReference<ICoreCallback_Layer_Tile> _weakCancelTileRequestCallback = null;
/// <summary>
/// Weak reference to the interface notified of new tile requests. If its target has been collected,
/// the requested key is disposed and nothing answers the request.
/// </summary>
private System.WeakReference<ICoreCallback_Layer_Tile> _weakTileRequestCallback = null;
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_createWithInfoFullExtent", ExactSpelling = true)]
  unsafe private static extern nint CoreRT_ImageTiledLayer_createWithInfoFullExtent(nint tileInfo, nint fullExtent, nint* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_getNoDataTileBehavior", ExactSpelling = true)]
  unsafe private static extern CoreNoDataTileBehavior CoreRT_ImageTiledLayer_getNoDataTileBehavior(nint thisHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_getTileInfo", ExactSpelling = true)]
  unsafe private static extern nint CoreRT_ImageTiledLayer_getTileInfo(nint thisHandle, nint* outErrorHandle);
/// <summary>
/// Takes a Cdecl function pointer plus a target handle; the static handlers read that target back
/// as their first argument. A null pointer with a zero target clears the registration.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setCancelTileRequestCallback", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setCancelTileRequestCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setFullExtent", ExactSpelling = true)]
  [System.Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
  unsafe private static extern void CoreRT_ImageTiledLayer_setFullExtent(nint thisHandle, nint fullExtent, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setNoDataTile", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setNoDataTile(nint thisHandle, nint tileKey, nint* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setNoDataTileBehavior", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setNoDataTileBehavior(nint thisHandle, CoreNoDataTileBehavior value, nint* outErrorHandle);
/// <summary>
/// Tile bytes travel as a raw pointer plus a 64-bit size.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setTile", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setTile(nint thisHandle, nint tileKey, byte* data, long dataSize, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setTileInfo", ExactSpelling = true)]
  
  unsafe private static extern void CoreRT_ImageTiledLayer_setTileInfo(nint thisHandle, nint value, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setTileRequestCallback", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setTileRequestCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setTileWithResponse", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageTiledLayer_setTileWithResponse(nint thisHandle, nint tileKey, nint userDefinedError, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageTiledLayer_setAttribution", ExactSpelling = true)]
  internal static extern unsafe void CoreRT_ImageTiledLayer_setAttribution(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attribution_native, nint* errorHandle);
  protected CoreImageTiledLayer(nint handle) : base (handle)
  {
  }

  /// <summary>
  /// Variant carrying an instance id, used by the internal factory.
  /// </summary>
  protected CoreImageTiledLayer(nint handle, long instanceId) : base (handle, instanceId)
  {
  }

  /// <summary>
  /// Passing null to each setter clears the weak reference and unregisters the native callback, so
  /// no request reaches a wrapper being disposed. The base class cleans up its own callbacks
  /// afterwards.
  /// </summary>
  protected override void DisposeCallbacks()
  {
    SetCancelTileRequestCallback(null);
    SetTileRequestCallback(null);base.DisposeCallbacks();
  }

  /// <summary>
/// PrivateCreateFromHandle is used internally to create a new instance of this wrapper type from a handle.
/// </summary>
/// <param name="handle">Handle to the native object.</param>
  internal static new CoreImageTiledLayer PrivateCreateFromHandle(nint handle)
  {
    // Goes through CoreLayer's factory; the as cast yields null if the wrapper produced there is
    // not a CoreImageTiledLayer.
    return CoreLayer.PrivateCreateFromHandle(handle) as CoreImageTiledLayer;
  }

  /// <summary>
/// PrivateCreateFromHandleInternal_[TypeName] is used internally to create a new instance of this wrapper type from a handle.
/// </summary>
/// <param name="handle">Handle to the native object.</param>
  internal static CoreImageTiledLayer PrivateCreateFromHandleInternal_CoreImageTiledLayer(nint handle, long instanceId)
  {
    // Always builds a new wrapper, with no zero check and no type dispatch.
    return new CoreImageTiledLayer(handle, instanceId);
  }

  /// <summary>
  /// Constructor. Creates a new native image tiled layer from the given tile info and full extent.
  /// </summary>
  public unsafe CoreImageTiledLayer(CoreTileInfo tileInfo, CoreEnvelope fullExtent) : this(System.IntPtr.Zero)
  {
    nint _ret; nint __outErrorHandle;
    // Traced with a zero handle because the layer does not exist yet.
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_createWithInfoFullExtent", System.IntPtr.Zero);
     _ret = CoreRT_ImageTiledLayer_createWithInfoFullExtent(tileInfo, fullExtent, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _ret, __outErrorHandle);
    // Both arguments' handles were passed to native code, so both are kept alive through the call.
    System.GC.KeepAlive(tileInfo);
    System.GC.KeepAlive(fullExtent);
    // The handle is set before the error check so that Dispose can release it if creation reported
    // an error.
    SetHandle(_ret);
    if (__outErrorHandle != System.IntPtr.Zero)
    {
        this.Dispose();
    }
    Interop.CheckError(__outErrorHandle, true);
    // Registration with the native handle happens only once CheckError has returned.
    RegisterInstance(_ret);
  }

public unsafe CoreNoDataTileBehavior NoDataTileBehavior
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_getNoDataTileBehavior", Handle);
    // The behavior enum crosses the boundary by value, so there is no handle to wrap.
    CoreNoDataTileBehavior _retVal = CoreRT_ImageTiledLayer_getNoDataTileBehavior(this, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _retVal;
}
    set
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setNoDataTileBehavior", Handle);
    CoreRT_ImageTiledLayer_setNoDataTileBehavior(this, value, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
}
}

public unsafe CoreTileInfo TileInfo
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_getTileInfo", Handle);
    nint _retVal = CoreRT_ImageTiledLayer_getTileInfo(this, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _retVal, __outErrorHandle);
    // The tile info handle is wrapped before the error check, in the same order as the other
    // getters.
    CoreTileInfo _marshalledRetVal = CoreTileInfo.PrivateCreateFromHandle(_retVal);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _marshalledRetVal;
}
    [System.Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
    set
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setTileInfo", Handle);
    CoreRT_ImageTiledLayer_setTileInfo(this, value, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    System.GC.KeepAlive(value);
    Interop.CheckError(__outErrorHandle, true);
}
}

  [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
  private static void OnPrivateImageTiledLayer_CancelTileRequest(nint targetHandle, nint tileKey)
  {
    // The target handle is the one registered in SetCancelTileRequestCallback. The as cast gives
    // null if it no longer refers to a CoreImageTiledLayer.
    var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreImageTiledLayer;
    ICoreCallback_Layer_Tile callback;
    // The key is wrapped up front so it can either be handed to the callback or disposed below.
    var _marshalledTileKey = CoreTileKey.PrivateCreateFromHandle(tileKey);
    // Both handlers trace under the name Layer_tile, and they log a zero handle when the wrapper
    // is gone.
    long callId = InteropTrace.Log.BeginCallback("Layer_tile", target != null ? target.Handle : System.IntPtr.Zero);
    InteropTrace.Log.HandleReceived(callId, "CoreTileKey", tileKey);
    // Forwards only when the wrapper exists, a cancel callback is registered and its weak target
    // is still alive. On success, the interface receives the key and this method does not dispose
    // it.
    if (target != null && target._weakCancelTileRequestCallback != null && target._weakCancelTileRequestCallback.TryGetTarget(out callback))
    {
        callback.Tile(_marshalledTileKey);
    }
    else
    {
        // Otherwise nothing takes ownership of the key, so it is disposed here; the
        // null-conditional covers a key wrapper that is null.
        _marshalledTileKey?.Dispose();
    }
    // Keeps the wrapper reachable until the handler has finished with it.
    System.GC.KeepAlive(target);
    InteropTrace.Log.EndCallback(callId);
  }

  [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
  private static void OnPrivateImageTiledLayer_TileRequest(nint targetHandle, nint tileKey)
  {
    // Same lookup as the cancel handler, but it reads _weakTileRequestCallback, which
    // SetTileRequestCallback registered.
    var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreImageTiledLayer;
    ICoreCallback_Layer_Tile callback;
    var _marshalledTileKey = CoreTileKey.PrivateCreateFromHandle(tileKey);
    long callId = InteropTrace.Log.BeginCallback("Layer_tile", target != null ? target.Handle : System.IntPtr.Zero);
    InteropTrace.Log.HandleReceived(callId, "CoreTileKey", tileKey);
    // A live tile-request interface receives the key; in every other case the key is disposed
    // below.
    if (target != null && target._weakTileRequestCallback != null && target._weakTileRequestCallback.TryGetTarget(out callback))
    {
        callback.Tile(_marshalledTileKey);
    }
    else
    {
        _marshalledTileKey?.Dispose();
    }
    System.GC.KeepAlive(target);
    InteropTrace.Log.EndCallback(callId);
  }
public unsafe void SetAttribution(string attribution)
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setAttribution", Handle);
    // The attribution is marshalled as UTF-8 after going through Interop.PassStringToCore.
    CoreImageTiledLayer.CoreRT_ImageTiledLayer_setAttribution(this, Interop.PassStringToCore(attribution), &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
}

  [System.Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
public unsafe void SetFullExtent(CoreEnvelope fullExtent)
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setFullExtent", Handle);
    CoreRT_ImageTiledLayer_setFullExtent(this, fullExtent, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    System.GC.KeepAlive(fullExtent);
    Interop.CheckError(__outErrorHandle, true);
}

  internal unsafe void SetNoDataTile(CoreTileKey tileKey)
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setNoDataTile", Handle);
    // Marks the tile for this key as having no data instead of sending bytes for it.
    CoreRT_ImageTiledLayer_setNoDataTile(this, tileKey, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    System.GC.KeepAlive(tileKey);
    Interop.CheckError(__outErrorHandle, true);
}

  internal unsafe void SetTile(CoreTileKey tileKey, System.ReadOnlySpan<byte> data)
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setTile", Handle);
    // The int span length widens to the long size parameter; an empty span sends a size of 0.
    var __dataLength_native = data.Length;
    // Pins the span's first element, so the pointer is valid only inside this block. The trace
    // end, keep-alives and error check therefore sit inside the block as well.
    fixed (byte* __data_native = &System.Runtime.InteropServices.MemoryMarshal.GetReference(data))
    {
    CoreRT_ImageTiledLayer_setTile(this, tileKey, __data_native, __dataLength_native, &__outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
        System.GC.KeepAlive(this);
        System.GC.KeepAlive(tileKey);
        Interop.CheckError(__outErrorHandle, true);
    }
}

  internal unsafe void SetTile(CoreTileKey tileKey, CoreClientReference userDefinedError)
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setTileWithResponse", Handle);
    // Answers the tile request with a client reference passed as userDefinedError instead of tile
    // bytes.
    CoreRT_ImageTiledLayer_setTileWithResponse(this, tileKey, userDefinedError, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    System.GC.KeepAlive(tileKey);
    System.GC.KeepAlive(userDefinedError);
    Interop.CheckError(__outErrorHandle, true);
}

        /// <summary>
        /// Registers or clears the CancelTileRequest callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCancelTileRequestCallback(ICoreCallback_Layer_Tile? callback)
        {
            // These defaults clear the registration: a zero target and a null function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateImageTiledLayer_CancelTileRequest;
                // The weak reference is stored before the native registration, so a request that
                // arrives right away finds it. Only this weak reference to the interface is kept,
                // so the caller must keep the callback alive.
                _weakCancelTileRequestCallback = new System.WeakReference<ICoreCallback_Layer_Tile>(callback);
                // Sets up _weakThisHandle; its pointer form is the target that the static handler
                // reads back.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCancelTileRequestCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setCancelTileRequestCallback", Handle);
            // The same native call both registers and clears, depending on whether the pointer and
            // target are set.
            CoreRT_ImageTiledLayer_setCancelTileRequestCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the TileRequest callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTileRequestCallback(ICoreCallback_Layer_Tile? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateImageTiledLayer_TileRequest;
                // Stored before the native registration, for the same reason as in
                // SetCancelTileRequestCallback.
                _weakTileRequestCallback = new System.WeakReference<ICoreCallback_Layer_Tile>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the weak reference makes any late request dispose its key instead of
                // forwarding it.
                _weakTileRequestCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageTiledLayer_setTileRequestCallback", Handle);
            // Registers the static TileRequest handler, or clears it when the pointer is null and
            // the target is zero.
            CoreRT_ImageTiledLayer_setTileRequestCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
